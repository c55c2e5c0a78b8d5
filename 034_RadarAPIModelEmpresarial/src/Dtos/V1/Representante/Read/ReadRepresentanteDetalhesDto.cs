/*
 * Groups three percentage values as settable doubles; nothing here checks their range or scale.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Read;

public record ReadRepresentanteDetalhesDto
{
    public double PercentualFaturamento { get; set; }

    public double PercentualVencimento { get; set; }

    public double PercentualIrrf { get; set; }
}
