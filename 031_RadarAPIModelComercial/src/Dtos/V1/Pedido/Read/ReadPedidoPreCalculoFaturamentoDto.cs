/*
 * Holds the faturamento terms of a pre-calculation: a payment condition id plus desconto and
 * acrescimo amounts.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read
{
    public record ReadPedidoPreCalculoFaturamentoDto
    {
        public string IdCondicaoPagamento { get; set; }
        public double ValorDesconto { get; set; }
        public double ValorAcrescimo { get; set; }
    }
}
