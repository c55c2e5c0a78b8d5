/*
 * Holds a sales order as the data layer sees it: ids of related records plus nested objects for
 * delivery, items, kits, totals, taxes, transport, volume, billing, apportionment and tracking.
 * CreatePedidoDto carries most of the same fields. Numero, Situacao, SituacaoProducao, the three
 * DataHora timestamps, ClienteNaoCadastrado, Tributos and the two tracking members exist here but
 * not there. No property has an initializer, so every list and nested object is null until set.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.HistoricoMovimento;

namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Pedido de venda. Serve ao cadastro, à leitura e ao pré-cálculo (que só usa filial, operação,
/// cliente, itens, totais, tributos e faturamento).
/// </summary>
public class PedidoModel : WKBaseParaDadosRalviRia
{
    public string Numero { get; set; }
    public string Codigo { get; set; }
    public string IdFilial { get; set; }
    public DateOnly DataEmissao { get; set; }
    public DateOnly DataEntrega { get; set; }
    public DateOnly DataCompetencia { get; set; }
    /// <summary>
    /// These timestamps are DateTime while the order dates above are DateOnly; being non-nullable,
    /// an unset one holds DateTime.MinValue.
    /// </summary>
    public DateTime DataHoraGravacao { get; set; }
    public DateTime DataHoraUltimaAlteracao { get; set; }
    public DateTime DataHoraCancelamento { get; set; }
    public TipoIndicadorPresencaCompradorPedido IndicadorPresencaComprador { get; set; }
    public TipoSituacaoPedido Situacao { get; set; }
    public TipoSituacaoProducaoPedido SituacaoProducao { get; set; }
    public string IdCliente { get; set; }
    public string IdContato { get; set; }
    public TipoIndicadorConsumidorFinalPedido ConsumidorFinal { get; set; }
    /// <summary>
    /// Typed as PedidoPreCalculoCliente, so only the tax-relevant fields of an unregistered
    /// customer are kept here.
    /// </summary>
    public PedidoPreCalculoCliente ClienteNaoCadastrado { get; set; }
    public PedidoLocalEntrega LocalEntrega { get; set; }
    /// <summary>
    /// Vendedores and Representantes share PedidoVendedorRepresentante, which holds only an Id.
    /// </summary>
    public List<PedidoVendedorRepresentante> Vendedores { get; set; }
    public List<PedidoVendedorRepresentante> Representantes { get; set; }
    public string IdOperacaoComercial { get; set; }
    public string IdNaturezaOperacaoProduto { get; set; }
    public string IdNaturezaOperacaoServico { get; set; }
    public string IdClassificacao { get; set; }
    public string NumeroOrdemCompra { get; set; }
    public string IdFluxoPedido { get; set; }
    public string IdFluxoPedidoItem { get; set; }
    public HistoricoMovimentoModel Historico { get; set; }
    public PedidoBeneficiario Beneficiario { get; set; }
    public PedidoIntermediador Intermediador { get; set; }
    public List<PedidoItem> Itens { get; set; }
    public List<PedidoKit> Kits { get; set; }
    public PedidoTotal Total { get; set; }
    /// <summary>
    /// Order-level tax sums in PedidoTributos; CreatePedidoDto has no matching field.
    /// </summary>
    public PedidoTributos Tributos { get; set; }
    public PedidoTransporte Transporte { get; set; }
    public PedidoVolume Volume { get; set; }
    public string Observacao { get; set; }
    public PedidoFaturamento Faturamento { get; set; }
    public TipoRateioPedido TipoRateio { get; set; }
    public List<PedidoRateio> Rateios { get; set; }
    public PedidoInformacoesExtras InformacoesExtras { get; set; }
    public PedidoAcompanhamento Acompanhamento { get; set; }
    public List<PedidoAcompanhamentoItem> AcompanhamentosItens { get; set; }
}
