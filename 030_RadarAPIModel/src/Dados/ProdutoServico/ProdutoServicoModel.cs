/*
 * Identifies an item by its TipoProdutoServico kind and its id, plus three optional grade item
 * ids.
 */
namespace Radar.API.Model.Dados.ProdutoServico;

public class ProdutoServicoModel
{
    public TipoProdutoServico Tipo { get; set; }
    public string? Id { get; set; }
    public string? IdItemGrade1 { get; set; }
    public string? IdItemGrade2 { get; set; }
    public string? IdItemGrade3 { get; set; }

}
