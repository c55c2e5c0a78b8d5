/*
 * Ties an entry item to a purchase order by Id and item number.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;
public record ReadRegistroEntradaItemOrdemCompraDto
{
    public string? Id { get; set; }
    public int NumeroItem { get; set; }
}
