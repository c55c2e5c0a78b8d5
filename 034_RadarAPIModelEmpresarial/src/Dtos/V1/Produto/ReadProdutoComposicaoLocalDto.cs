/*
 * Record with settable properties, so equality compares member values, though the Insumos array
 * compares by reference rather than element by element.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto;

public record ReadProdutoComposicaoLocalDto
{
    public string IdFilial { get; set; }
    /// <summary>
    /// The three IdItemGrade ids and IdLocalPadrao are nullable, unlike IdFilial and both account
    /// ids.
    /// </summary>
    public string? IdItemGrade1 { get; set; }
    public string? IdItemGrade2 { get; set; }
    public string? IdItemGrade3 { get; set; }
    public ReadProdutoItemComposicaoLocalDto[] Insumos { get; set; }
    public string IdContaCusto { get; set; }
    public string IdContaEstoque { get; set; }
    public string? IdLocalPadrao { get; set; }
}
