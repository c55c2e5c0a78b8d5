/*
 * Holds the ICMS ST figures of an invoice item, including earlier-stage values, as settable Double
 * properties with no logic, so an unset field reads as 0.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemTributoIcmsStDto
{
    public Double BaseCalculo { get; set; }

    public Double Aliquota { get; set; }

    public Double ValorPautaIcmsStUnitario { get; set; }

    public Double Valor { get; set; }

    public Double AliquotaFcpSt { get; set; }

    public Double ValorFcpSt { get; set; }

    /// <summary>
    /// Percentages are plain numbers, and nothing here fixes whether 10 or 0.10 means ten percent.
    /// </summary>
    public Double PercentualReducaoBaseCalculo { get; set; }

    public Double PercentualAcrescimoSt { get; set; }

    public Double ValorIcmsStEtapaAnterior { get; set; }

    public Double BaseCalculoIcmsStEtapaAnterior { get; set; }

    public Double ValorFcpStEtapaAnterior { get; set; }

    public Double BaseCalculoFcpStEtapaAnterior { get; set; }

    public Double ValorIcmsSubstitutoEtapaAnterior { get; set; }

}
