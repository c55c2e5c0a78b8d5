/*
 * Seller or representative input, given only by Id.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoVendedorRepresentanteDto
{
    public string Id { get; set; }
}
