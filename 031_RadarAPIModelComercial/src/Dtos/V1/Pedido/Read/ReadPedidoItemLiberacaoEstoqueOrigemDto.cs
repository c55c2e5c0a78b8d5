/*
 * Origin of a stock release: an id plus a movement type, compared by reference as a class.
 */
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class ReadPedidoItemLiberacaoEstoqueOrigemDto
{
    public string? Id { get; set; }
    public TipoMovimentoOrigemLiberacaoEstoquePedidoDto TipoMovimento { get; set; }
}
