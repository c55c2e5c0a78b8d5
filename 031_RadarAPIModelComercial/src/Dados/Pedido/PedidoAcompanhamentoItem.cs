namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Acompanhamento do Pedido por Item
/// </summary>
public class PedidoAcompanhamentoItem
{
    /// <summary>
    /// Obtem ou define o Numero do Acompanhamento
    /// </summary>
    public ulong NumeroAcompanhamento { get; set; }

    /// <summary>
    /// Obtem ou define o Produto /Serviço
    /// </summary>
    public PedidoAcompanhamentoItemProdutoServico ProdutoServico { get; set; }

    /// <summary>
    /// Obtem ou define a Quantidade
    /// </summary>
    public double QuantidadeSolicitada { get; set; }

    /// <summary>
    /// Obtem ou define a Unidade de Venda
    /// </summary>
    public string IdUnidadeVenda { get; set; }

    /// <summary>
    /// Obtem ou define a Data de Entrega
    /// </summary>
    public DateOnly DataEntrega { get; set; }

    /// <summary>
    /// Obtem ou define os Acompanhamentos do(s) Processo(s)
    /// </summary>
    public List<PedidoAcompanhamentoProcesso> Processos { get; set; }
}
