/*
 * Holds one supplier's payment terms within a quotation: the period and condition ids, the first
 * due date, and an optional list of installments.
 */
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public class CondicaoPagamentoCotacao
    {
        public string? IdTipoPeriodo { get; set; }
        public string? IdCondicaoPagamento { get; set; }
        public DateOnly DataPrimeiroVencimento { get; set; }
        public List<ParcelaCondicaoPagamentoCotacao>? Parcelas { get; set; }
    }
}
