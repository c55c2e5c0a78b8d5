/*
 * Per-filial entry in which TipoImposto is a free string, TipoAliquota is a TipoAliquotaPISCOFINS
 * and AliquotaIncidencia is a double. It is bounded by two DateOnly dates, which default to
 * DateOnly.MinValue when unset.
 */
using System.Diagnostics.CodeAnalysis;

namespace Radar.API.Model.Empresarial.Dados.Produto;

[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed")]
public class ProdutoPISCOFINSModel
{
    public string IdFilial { get; set; }
    public string TipoImposto { get; set; }
    public TipoAliquotaPISCOFINS TipoAliquota { get; set; }
    public string CST { get; set; }
    public double AliquotaIncidencia { get; set; }
    public DateOnly DataInicioVigencia { get; set; }
    public DateOnly DataFimVigencia { get; set; }
}
