/*
 * Groups three double-typed percentages for a create request; none carries validation attributes
 * or range limits.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Create;

public record CreateRepresentanteDetalhesDto
{
    public double PercentualFaturamento { get; set; }

    public double PercentualVencimento { get; set; }

    public double PercentualIrrf { get; set; }
}
