/*
 * Firearm details for an apportioned item. Tipo is a non-nullable enum, so when unset it holds the
 * enum's default value.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;
public record ReadRegistroEntradaItemRateioArmaDto
{
    public TipoArmaDeFogoDto Tipo { get; set; }
    public string? Serie { get; set; }
    public string? Cano { get; set; }
    public string? Descricao { get; set; }
}
