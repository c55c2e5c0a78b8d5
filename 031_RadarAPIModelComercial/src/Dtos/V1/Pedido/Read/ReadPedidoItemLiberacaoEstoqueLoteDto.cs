/*
 * Lot data for a stock release. The expiry date and the validity day count are stored separately,
 * and nothing here derives one from the other.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoItemLiberacaoEstoqueLoteDto
{
    public string? Id { get; set; }
    public string? IdFornecedor { get; set; }
    public string? Numero { get; set; }
    public DateOnly DataFabricacao { get; set; }
    /// <summary>
    /// Unsigned, so it cannot hold a negative day count.
    /// </summary>
    public uint NumeroDiasValidade { get; set; }
    public DateOnly DataValidade { get; set; }
}
