/*
 * Conversion entry for one grade item combination and one IdUnidadeMedida. ProporcaoDe,
 * ProporcaoPara and Fator are independent doubles with no relation enforced here.
 * DataInicioVigencia uses MonthYear, and UnidadeCompraPadrao defaults to false.
 */
using System.Diagnostics.CodeAnalysis;
using Radar.API.Model.Types;

namespace Radar.API.Model.Empresarial.Dados.Produto;

[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed")]
public class ProdutoTaxaConversaoModel
{
    public string IdItemGrade1 { get; set; }
    public string IdItemGrade2 { get; set; }
    public string IdItemGrade3 { get; set; }
    public string IdUnidadeMedida { get; set; }
    public double ProporcaoDe { get; set; }
    public double ProporcaoPara { get; set; }
    public double Fator { get; set; }
    public MonthYear DataInicioVigencia { get; set; }
    public bool UnidadeCompraPadrao { get; set; }
}
