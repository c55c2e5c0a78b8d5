/*
 * Holds purchase-order payment terms: settings, instalment count, first due date and the
 * instalment list.
 */
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public record CondicaoPagamentoOrdemCompra
    {
        public string? IdCondicaoPagamento { get; set; }
        public bool FixarDatasVencimentoNoRegistroEntrada { get; set; }
        public bool ComPagamentoAntecipado { get; set; }
        public string? IdTipoPeriodo { get; set; }
        public uint NumeroParcelas { get; set; }
        public DateOnly DataPrimeiroVencimento { get; set; }
        /// <summary>
        /// Starts null despite its non-nullable type, so assign it before iterating.
        /// </summary>
        public List<ParcelaCondicaoPagamentoOrdemCompra> Parcelas { get; set; } = null!;
    }
}
