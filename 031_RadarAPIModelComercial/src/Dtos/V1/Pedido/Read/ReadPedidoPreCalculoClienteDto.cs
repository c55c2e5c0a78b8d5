/*
 * Record carrying two string ids, IdMunicipio and IdEstado, compared by value.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read
{
    public record ReadPedidoPreCalculoClienteDto
    {
        public string IdMunicipio { get; set; }
        public string IdEstado { get; set; }
    }
}
