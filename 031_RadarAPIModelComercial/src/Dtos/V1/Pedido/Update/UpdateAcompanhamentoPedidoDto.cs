/*
 * Groups an order tracking update into two optional lists, one of order-level entries and one of
 * item-level entries, and either may be null.
 */
#nullable enable

using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Update
{
    public record UpdateAcompanhamentoPedidoDto
    {
        public List<UpdateAcompanhamentoPedidoApontamentoDto>? Apontamentos { get; set; }

        public List<UpdateAcompanhamentoPedidoApontamentoItemDto>? ApontamentosItens { get; set; }
    }
}
