/*
 * Pairs a TipoProdutoServico kind with the Id of the item it refers to.
 */
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dados.Pedido;

public class PedidoAcompanhamentoItemProdutoServico
{
    public TipoProdutoServico Tipo { get; set; }
    public string Id { get; set; }
}
