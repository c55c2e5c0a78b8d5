/*
 * Composition component with a product id, three grade item slots, a double Quantidade,
 * PercentualQuebra, an origin location and a TipoProducaoProduto. It has the same fields as
 * ProdutoItemKitModel, plus PercentualQuebra and a Substitutos array.
 */
using System.Diagnostics.CodeAnalysis;

namespace Radar.API.Model.Empresarial.Dados.Produto;

[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed")]
public class ProdutoItemComposicaoLocalModel
{
    public string IdProduto { get; set; }
    public string IdItemGrade1 { get; set; }
    public string IdItemGrade2 { get; set; }
    public string IdItemGrade3 { get; set; }
    public double Quantidade { get; set; }
    public double PercentualQuebra { get; set; }
    public string IdLocalOrigem { get; set; }
    public TipoProducaoProduto TipoProducao { get; set; }
    public ProdutoItemSubstitutoComposicaoLocalModel[] Substitutos { get; set; }
}
