/*
 * Carries read data: the service value and withheld ICMS figures as doubles, plus two optional
 * text identifiers.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalFreteTransportadorAutonomoDto
{
    public double ValorServico { get; set; }
    public double BaseCalculoRetencaoIcms { get; set; }
    public double AliquotaRetencaoIcms { get; set; }
    public double ReducaoBaseCalculoIcmsRetido { get; set; }
    public double ValorIcmsRetido { get; set; }
    /// <summary>
    /// Either identifier may be null when no value was set.
    /// </summary>
    public string? IdNaturezaOperacao { get; set; }
    public string? IdMunicipio { get; set; }
}
