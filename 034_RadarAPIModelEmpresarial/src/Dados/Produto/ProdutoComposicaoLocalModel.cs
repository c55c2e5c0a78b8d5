/*
 * Describes a product's composition for one branch and grade-item combination: its input list plus
 * cost, stock and default-location ids.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoComposicaoLocalModel
{
    public string? IdFilial { get; set; }
    public string? IdItemGrade1 { get; set; }
    public string? IdItemGrade2 { get; set; }
    public string? IdItemGrade3 { get; set; }
    /// <summary>
    /// This array is non-nullable but has no initializer, so a new instance holds null here until
    /// it is set.
    /// </summary>
    public ProdutoItemComposicaoLocalModel[] Insumos { get; set; }    
    public string? IdContaCusto { get; set; }
    public string? IdContaEstoque { get; set; }
    public string? IdLocalPadrao { get; set; }
}
