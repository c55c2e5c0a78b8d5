/*
 * Holds a single string, IdCondicaoPagamento, as a settable property.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create
{
    public class CreatePedidoPreCalculoFaturamentoDto
    {
        public string IdCondicaoPagamento { get; set; }
    }
}
