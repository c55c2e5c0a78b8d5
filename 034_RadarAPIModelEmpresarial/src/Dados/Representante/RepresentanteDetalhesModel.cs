/*
 * Record holding three percentages for a representative: billing, due date and IRRF.
 */
namespace Radar.API.Model.Empresarial.Dados.Representante;

public record RepresentanteDetalhesModel
{
    public double PercentualFaturamento { get; set; }

    public double PercentualVencimento { get; set; }

    public double PercentualIrrf { get; set; }
}
