/*
 * Holds the returned-goods percentage and returned IPI value as doubles.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemTributoDevolvidoDto
{
    public double PercentualMercadoriaDevolvida { get; set; }

    public double ValorIpiDevolvido { get; set; }
}
