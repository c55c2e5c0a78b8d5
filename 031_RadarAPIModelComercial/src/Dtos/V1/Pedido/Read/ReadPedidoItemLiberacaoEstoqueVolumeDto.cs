/*
 * Record holding a string Id and a Descricao, compared by value.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read
{
    public record ReadPedidoItemLiberacaoEstoqueVolumeDto
    {
        public string Id { get; set; }
        public string Descricao { get; set; }
    }
}
