/*
 * Substitute held in ProdutoItemComposicaoLocalModel.Substitutos that repeats that component's
 * fields except the nested array. It adds SugerirNaBaixa, which defaults to false, so a substitute
 * cannot carry further substitutes.
 */
using System.Diagnostics.CodeAnalysis;

namespace Radar.API.Model.Empresarial.Dados.Produto;

[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed")]
public class ProdutoItemSubstitutoComposicaoLocalModel
{
    public string IdProduto { get; set; }
    public string IdItemGrade1 { get; set; }
    public string IdItemGrade2 { get; set; }
    public string IdItemGrade3 { get; set; }
    public double Quantidade { get; set; }
    public double PercentualQuebra { get; set; }
    public string IdLocalOrigem { get; set; }
    public TipoProducaoProduto TipoProducao { get; set; }
    public bool SugerirNaBaixa { get; set; }
}
