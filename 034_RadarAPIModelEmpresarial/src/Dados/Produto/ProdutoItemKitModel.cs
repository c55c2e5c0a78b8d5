/*
 * Kit component held in ProdutoKitModel.ItemKit, with a product id, three grade item slots, a
 * double Quantidade, an origin location and a TipoProducaoProduto. It has no PercentualQuebra and
 * no substitutes.
 */
using System.Diagnostics.CodeAnalysis;

namespace Radar.API.Model.Empresarial.Dados.Produto;

[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed")]
public class ProdutoItemKitModel
{
    public string IdProduto { get; set; }
    public string IdItemGrade1 { get; set; }
    public string IdItemGrade2 { get; set; }
    public string IdItemGrade3 { get; set; }
    public double Quantidade { get; set; }
    public string IdLocalOrigem { get; set; }
    public TipoProducaoProduto TipoProducao { get; set; }
}
