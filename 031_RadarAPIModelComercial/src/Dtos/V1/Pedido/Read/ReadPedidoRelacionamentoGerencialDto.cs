/*
 * Wraps a list of ReadPedidoGerencialDto entries as one relacionamento gerencial group.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read
{
    public record ReadPedidoRelacionamentoGerencialDto
    {
        public List<ReadPedidoGerencialDto> Gerenciais { get; set; }
    }
}
