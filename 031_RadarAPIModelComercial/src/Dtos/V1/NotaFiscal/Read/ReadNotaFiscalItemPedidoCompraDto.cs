/*
 * Holds an invoice item's xPed and nItemPed values as nullable strings.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemPedidoCompraDto
{
    public string? xPed { get; set; }

    public string? nItemPed { get; set; }
}
