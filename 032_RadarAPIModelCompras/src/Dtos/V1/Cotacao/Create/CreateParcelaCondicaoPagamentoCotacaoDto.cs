/*
 * Describes one instalment of a quotation's payment terms: its number, due date, due and payment
 * type ids, and amount.
 */
#nullable disable

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;

public record CreateParcelaCondicaoPagamentoCotacaoDto
{
    public uint NumeroParcela { get; set; }
    public DateOnly DataVencimento { get; set; }
    public string IdTipoVencimento { get; set; }
    public string IdFormaPagamento { get; set; }
    public double Valor { get; set; }
}
