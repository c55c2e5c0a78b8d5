/*
 * Carries an IdFilial with its ICMSCompra and ICMSVenda rates for a state update.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Estado;

public record UpdateEstadoAliquotaDto {
    public string? IdFilial { get; set; }
    public double ICMSCompra { get; set; }
    public double ICMSVenda { get; set; }
}
