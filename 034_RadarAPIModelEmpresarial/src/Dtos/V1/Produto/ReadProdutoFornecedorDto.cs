/*
 * Holds a product's supplier data as settable strings; because it is a record, two instances with
 * equal values compare equal.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto;

public record ReadProdutoFornecedorDto
{
    public string IdFornecedor { get; set; }
    public string Referencia { get; set; }
    /// <summary>
    /// Each of the three grade item ids stays null unless set.
    /// </summary>
    public string IdItemGrade1 { get; set; }
    public string IdItemGrade2 { get; set; }
    public string IdItemGrade3 { get; set; }
    public string Marca { get; set; }
    public string Fabricante { get; set; }
    public string Especificacao { get; set; }
    public string IdUnidadeCompra { get; set; }
}
