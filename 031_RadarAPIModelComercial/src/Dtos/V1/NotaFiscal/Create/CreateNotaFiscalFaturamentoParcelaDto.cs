/*
 * Describes one installment in the billing list; every member is nullable, so a client may send
 * any subset of them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

public record CreateNotaFiscalFaturamentoParcelaDto
{
    public int? NumeroParcela { get; set; }
    public string? IdFormaPagamento { get; set; }
    public DateOnly? DataVencimento { get; set; }

    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public double? Valor { get; set; }

    /// <summary>
    /// Observacoes is capped at 50 characters by MaxLength.
    /// </summary>
    [MaxLength(50)]
    public string? Observacoes { get; set; }
}
