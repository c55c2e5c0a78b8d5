/*
 * Record for a single installment, holding its number, a date-only due date and a double amount.
 */
using System;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalFaturamentoParcelaDto
{
    public int NumeroParcela { get; set; }
    public string? IdFormaPagamento { get; set; }
    /// <summary>
    /// DateOnly holds no time of day or time zone.
    /// </summary>
    public DateOnly DataVencimento { get; set; }
    public double Valor { get; set; }
    public string? Observacoes { get; set; }
}
