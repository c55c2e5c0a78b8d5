/*
 * Pairs a product or service type with a string id, used inside item records.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoAcompanhamentoItemProdutoServicoDto
{
    public TipoProdutoServicoDto Tipo { get; set; }
    public string Id { get; set; }
}
