using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Filtro de Busca de Pedidos (Acumulativo, informando a Filial serão retornados somente os Pedidos da Filial)
/// </summary>
public class PedidoFiltro : WKBaseFiltro
{
    /// <summary>
    /// Obtém ou define a Filial para filtro (Acumulativo)
    /// </summary>
    public string IdFilial { get; set; }

    /// <summary>
    /// Obtém ou define o Numero para filtro
    /// </summary>
    public string Numero { get; set; }

    /// <summary>
    /// Obtém ou define o Codigo para filtro
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Obtém ou define a lista de Situações para filtro (Acumulativo)
    /// </summary>
    public TipoSituacaoPedido Situacoes { get; set; }

    /// <summary>
    /// Obtém ou define a lista de Situações da Producao para filtro (Acumulativo)
    /// </summary>
    public TipoSituacaoProducaoPedido SituacoesProducao { get; set; }

    /// <summary>
    /// Obtém ou define a Origem do Pedido para filtro (Acumulativo)
    /// </summary>
    public OrigemPedido Origem { get; set; }

    /// <summary>
    /// Obtém ou define a Data de Pedido Inicial para filtro
    /// </summary>
    public DateOnly DataPedidoInicial { get; set; }

    /// <summary>
    /// Obtém ou define a Data de Pedido Final para filtro
    /// </summary>
    public DateOnly DataPedidoFinal { get; set; }

    /// <summary>
    /// Obtém ou define a Data de Entrega Inicial para filtro
    /// </summary>
    public DateOnly DataPedidoEntregaInicial { get; set; }

    /// <summary>
    /// Obtém ou define a Data de Entrega Final para filtro
    /// </summary>
    public DateOnly DataPedidoEntregaFinal { get; set; }

    /// <summary>
    /// Obtém ou define a DataHora da alteração do registro (Maquina Tattile)
    /// </summary>
    public DateTime DataHoraBaseAlteracao { get; set; }

    /// <summary>
    /// Obtém ou define o Cliente do Pedido para filtro (Acumulativo com Representante, Vendedor e Transportadora)
    /// </summary>
    public string IdCliente { get; set; }
    
    /// <summary>
    /// Obtém ou define a lista de Cliente do Pedido para filtro (Acumulativo com Representante, Vendedor e Transportadora)
    /// </summary>
    public List<string> IdClientes { get; set; }

    /// <summary>
    /// Obtém ou define a lista de Representante do Pedido para filtro (Acumulativo)
    /// </summary>
    public List<string> IdRepresentantes { get; set; }

    /// <summary>
    /// Obtém ou define a lista de Vendedor do Pedido para filtro (Acumulativo)
    /// </summary>
    public List<string> IdVendedores { get; set; }

    /// <summary>
    /// Obtém ou define a lista de Transportadora do Pedido para filtro (Acumulativo)
    /// </summary>
    public List<string> IdTransportadoras { get; set; }

    /// <summary>
    /// Obtém ou define a lista de Produtos do Pedido para filtro (Acumulativo). Obs: O Filtro de Produtos encontra Pedidos que o produto pode estar em Grade diferente
    /// </summary>
    public List<ProdutoGradeModel> Produtos { get; set; }

    /// <summary>
    /// Obtém ou define a lista de Serviços do Pedido para filtro (Acumulativo)
    /// </summary>
    public List<string> IdServicos { get; set; }

    /// <summary>
    /// Obtém ou define a lista de Natureza para Produtos do Pedido para filtro (Acumulativo)
    /// </summary>
    public List<string> IdNaturezaOperacaoProdutos { get; set; }

    /// <summary>
    /// Obtém ou define a lista de Natureza para Serviços do Pedido para filtro (Acumulativo)
    /// </summary>
    public List<string> IdNaturezaOperacaoServicos { get; set; }
}
