/*
 * Holds one payment-condition installment: number, due date, due-type and payment-method
 * identifiers, and amount.
 */
using System;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Read
{
    public record ReadParcelaCondicaoPagamentoCotacaoDto
    {
        public uint NumeroParcela { get; set; }
        public DateOnly DataVencimento { get; set; }
        public string IdTipoVencimento { get; set; }
        public string IdFormaPagamento { get; set; }
        public double Valor { get; set; }
    }

}
