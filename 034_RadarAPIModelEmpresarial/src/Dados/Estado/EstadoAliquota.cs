/*
 * Record of one branch's ICMS purchase and sale rates, held in a state's list.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Estado;

public record EstadoAliquota
{
    public string? IdFilial { get; set; }
    public double ICMSCompra { get; set; }
    public double ICMSVenda { get; set; }
}
