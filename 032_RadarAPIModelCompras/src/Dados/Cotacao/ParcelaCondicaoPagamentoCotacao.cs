/*
 * Holds one installment of a CondicaoPagamentoCotacao: its number, due date, due-type id,
 * payment-method id and amount.
 */
using System;

namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public class ParcelaCondicaoPagamentoCotacao
    {
        public uint NumeroParcela { get; set; }
        public DateOnly DataVencimento { get; set; }
        public string? IdTipoVencimento { get; set; }
        public string IdFormaPagamento { get; set; } = default!;
        public double Valor { get; set; }
    }
}
