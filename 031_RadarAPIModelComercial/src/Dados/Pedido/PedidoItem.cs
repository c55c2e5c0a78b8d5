/*
 * Holds one line of an order as settable auto-properties with no behaviour of its own, so every
 * value, including totals such as ValorTotal and ValorDescontoTotal, is stored as given rather
 * than computed from the quantities, prices and discounts here. Each item nests its taxes, a list
 * of PedidoItemLiberacaoEstoque stock-release entries, a list of rateios and a proportional-totals
 * object.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dados.Pedido;

public class PedidoItem
{
    public int Numero { get; set; }
    /// <summary>
    /// This property is declared non-nullable under the enabled nullable context but has no
    /// initializer, so it is null on a newly constructed item until a caller assigns it. The same
    /// applies to IdUnidadeEstoque, LiberacoesEstoque, Rateios and TotaisProporcionais.
    /// </summary>
    public ProdutoServicoModel ProdutoServico { get; set; }
    public string? IdTabelaPreco { get; set; }
    public string? IdNaturezaOperacao { get; set; }
    public string? IdUnidadeVenda { get; set; }
    public string IdUnidadeEstoque { get; set; }
    public string? Complemento { get; set; }
    public double QuantidadeVenda { get; set; }
    public double QuantidadeEstoque { get; set; }
    public double QuantidadeFaturada { get; set; }
    public double QuantidadePendente { get; set; }
    public double? ValorUnitario { get; set; }
    public double? PercentualDesconto { get; set; }
    public double? ValorDescontoUnitario { get; set; }
    public double ValorDescontoTotal { get; set; }
    public bool? DescontoEmPercentual { get; set; }
    public double ValorTotal { get; set; }
    public bool LivreDeCobranca { get; set; }
    public decimal? QuantidadeVolumes { get; set; }
    public ProdutoServicoModel? Kit { get; set; }
    public ProdutoServicoModel? IdKit { get; set; }
    public int CodigoKit { get; set; }
    public bool AbrirKit { get; set; }
    public string? IdIndice { get; set; }
    public string? NumeroItemPedido { get; set; }
    public string? NumeroOrdemCompra { get; set; }
    /// <summary>
    /// A non-nullable DateOnly, so an item where this is never set carries DateOnly.MinValue
    /// instead of null, unlike DataEntrega.
    /// </summary>
    public DateOnly DataPedidoCompra { get; set; }
    public string? NumeroPedidoCompra { get; set; }
    public bool? SugerirLiberacaoProduto { get; set; }
    public bool Cancelado { get; set; }
    public bool? Reservar { get; set; }
    public DateOnly? DataEntrega { get; set; }
    public double ValorIndice { get; set; }
    public double? ValorMoeda { get; set; }
    public double ValorTotalLiquidoSemImpostos { get; set; }
    public SituacaoItemPedido Situacao { get; set; }
    public PedidoItemTributos? Tributos { get; set; }
    public List<PedidoItemLiberacaoEstoque> LiberacoesEstoque { get; set; }
    public List<PedidoRateio> Rateios { get; set; }
    public PedidoItemTotaisProporcionais TotaisProporcionais { get; set; }
}
