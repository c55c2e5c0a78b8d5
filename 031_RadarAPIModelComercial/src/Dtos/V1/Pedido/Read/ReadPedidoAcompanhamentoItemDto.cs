/*
 * Read record for one entry: a numeric id, product or service reference, requested quantity, unit
 * id, delivery date and process list.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoAcompanhamentoItemDto
{
    public ulong NumeroAcompanhamento { get; set; }
    public ReadPedidoAcompanhamentoItemProdutoServicoDto ProdutoServico { get; set; }
    public double QuantidadeSolicitada { get; set; }
    public string IdUnidadeVenda { get; set; }
    /// <summary>
    /// DateOnly holds a calendar date without time or zone.
    /// </summary>
    public DateOnly DataEntrega { get; set; }
    public List<ReadPedidoAcompanhamentoProcessoDto> Processos { get; set; }
}
