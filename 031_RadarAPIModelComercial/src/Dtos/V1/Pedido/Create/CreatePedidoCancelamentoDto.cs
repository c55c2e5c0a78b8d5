/*
 * Cancellation input with one flag, DescartarOrcamento, which defaults to false.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoCancelamentoDto
{
    public bool DescartarOrcamento { get; set; }
}
