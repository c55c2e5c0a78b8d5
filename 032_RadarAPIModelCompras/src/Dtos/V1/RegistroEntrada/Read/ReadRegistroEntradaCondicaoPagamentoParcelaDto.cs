/*
 * Read record for one installment: number, barcode, document number, due date, amount, payment
 * form, nested advance entries and two double withholding values.
 */
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaCondicaoPagamentoParcelaDto
{
    /// <summary>
    /// Stored as short, so installment numbers range up to 32767.
    /// </summary>
    public short NumeroParcela { get; set; }
    public string CodigoBarras { get; set; }
    public string NumeroDocumento { get; set; }
    public DateOnly DataVencimento { get; set; }
    public string IdTipoVencimento { get; set; }
    public double Valor { get; set; }
    public string IdFormaPagamento { get; set; }
    /// <summary>
    /// Null unless assigned, and compared by reference in record equality.
    /// </summary>
    public List<ReadRegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixaDto> AdiantamentosBaixa { get; set; }
    public double InssPf { get; set; }
    public double IrrfPf { get; set; }
}
