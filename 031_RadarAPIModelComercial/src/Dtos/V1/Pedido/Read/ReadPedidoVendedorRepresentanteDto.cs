/*
 * A seller or representative of an order, referenced by id only.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoVendedorRepresentanteDto
{
    public string Id { get; set; }
}
