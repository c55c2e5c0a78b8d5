/*
 * Supplier entry held in ProdutoModel.Fornecedores. It has the supplier id, its Referencia, three
 * grade item id slots, Marca, Fabricante, Especificacao and the IdUnidadeCompra reference.
 */
using System.Diagnostics.CodeAnalysis;

namespace Radar.API.Model.Empresarial.Dados.Produto;

[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed")]
public class ProdutoFornecedorModel
{
    public string IdFornecedor { get; set; }
    public string Referencia { get; set; }
    public string IdItemGrade1 { get; set; }
    public string IdItemGrade2 { get; set; }
    public string IdItemGrade3 { get; set; }
    public string Marca { get; set; }
    public string Fabricante { get; set; }
    public string Especificacao { get; set; }
    public string IdUnidadeCompra { get; set; }
}
