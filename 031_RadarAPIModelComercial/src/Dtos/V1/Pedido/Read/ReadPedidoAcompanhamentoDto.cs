/*
 * Read record whose only member is a process list, null until assigned.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;
public record ReadPedidoAcompanhamentoDto
{
    public List<ReadPedidoAcompanhamentoProcessoDto> Processos { get; set; }
}
