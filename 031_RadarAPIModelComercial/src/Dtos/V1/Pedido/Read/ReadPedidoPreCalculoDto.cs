/*
 * Read model for a pedido pre-calculation result, grouping item lines, ClienteNaoCadastrado data,
 * tributos, totals and faturamento terms into one record.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read
{
    public record ReadPedidoPreCalculoDto
    {
        /// <summary>
        /// Null until assigned; record equality compares this list by reference, not by its
        /// contents.
        /// </summary>
        public List<ReadPedidoPreCalculoItemDto> Itens { get; set; }
        public ReadPedidoPreCalculoClienteDto ClienteNaoCadastrado { get; set; }
        public ReadPedidoTributosDto Tributos { get; set; }
        public ReadPedidoPreCalculoTotalDto Total { get; set; }
        public ReadPedidoPreCalculoFaturamentoDto Faturamento { get; set; }
    }
}
