/*
 * Mutable record for one installment, holding its number, due date, amount and two identifier
 * strings.
 */
using System;

namespace Radar.API.Model.Compras.Dados.OrdemCompra;

public record ParcelaCondicaoPagamentoOrdemCompra
{
    public string Numero { get; set; }
    public DateOnly DataVencimento { get; set; }
    public string IdTipoVencimento { get; set; }
    public double Valor { get; set; }
    public string IdFormaPagamento { get; set; }
}
