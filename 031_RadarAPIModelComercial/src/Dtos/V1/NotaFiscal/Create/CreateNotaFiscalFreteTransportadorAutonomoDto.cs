/*
 * Holds self-employed carrier freight figures for a new nota fiscal; the four amounts are
 * non-nullable doubles, so any the client omits stay 0.
 */
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

public record CreateNotaFiscalFreteTransportadorAutonomoDto
{
    /// <summary>
    /// Each of the four amounts carries the same pair of validators, TamanhoCurrencyV4 with
    /// arguments 14 and 2, and NumeroPositivo.
    /// </summary>
    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double ValorServico { get; set; }

    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double BaseCalculoRetencaoIcms { get; set; }

    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double AliquotaRetencaoIcms { get; set; }

    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double ReducaoBaseCalculoIcmsRetido { get; set; }
    public string? IdNaturezaOperacao { get; set; }
    public string? IdMunicipio { get; set; }
}
