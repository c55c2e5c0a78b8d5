/*
 * Read-side record with billing totals as double values, two optional identifier strings, and an
 * optional list of installment records.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalFaturamentoDto
{
    public double ValorTotalAPagar { get; set; }
    public double ValorDesconto { get; set; }
    public double ValorAcrescimo { get; set; }
    public string? IdCobranca { get; set; }
    public string? IdCondicaoPagamento { get; set; }
    /// <summary>
    /// Null and an empty list are distinct states here.
    /// </summary>
    public List<ReadNotaFiscalFaturamentoParcelaDto>? Parcelas { get; set; }
}
