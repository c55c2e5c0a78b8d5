/*
 * Read-side payment condition of a purchase order: the condition and period-type ids, two flags,
 * the first due date and the installment array.
 */
using System;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

public record ReadCondicaoPagamentoOrdemCompraDto
{
    public string IdCondicaoPagamento { get; set; } = null!;

    public bool FixarDatasVencimentoNoRegistroEntrada { get; set; }

    public bool ComPagamentoAntecipado { get; set; }

    public string IdTipoPeriodo { get; set; } = null!;

    public DateOnly DataPrimeiroVencimento { get; set; }

    public ReadParcelaCondicaoPagamentoOrdemCompraDto[] Parcelas { get; set; } = null!;
}
