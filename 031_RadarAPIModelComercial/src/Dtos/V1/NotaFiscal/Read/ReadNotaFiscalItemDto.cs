/*
 * Carries one item's data as a plain record of settable properties: a product, string ids,
 * quantities, unit and discount values, flags, and nested records and lists for further details.
 * Nothing here computes or checks values, so no link between figures, such as total against
 * quantity and price, is enforced.
 */
using System.Collections.Generic;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemDto
{
    public ProdutoServicoDto ProdutoServico { get; set; }
    public string IdTabelaPreco { get; set; }
    public string IdNaturezaOperacao { get; set; }
    public string IdUnidadeVenda { get; set; }
    public string IdUnidadeEstoque { get; set; }
    public string IdContaSped { get; set; }
    public string Complemento { get; set; }
    public string ClassificacaoFiscal { get; set; }
    /// <summary>
    /// Quantities and money values are double, so arithmetic on them can carry binary rounding
    /// error.
    /// </summary>
    public double QuantidadeVenda { get; set; }
    public double QuantidadeEstoque { get; set; }
    public double ValorUnitario { get; set; }
    public double PercentualDesconto { get; set; }
    public double ValorDescontoUnitario { get; set; }
    public double ValorDescontoTotal { get; set; }
    public bool DescontoEmPercentual { get; set; }
    public bool DescontoPorTotal { get; set; }
    public double ValorTotal { get; set; }
    public bool LivreDeCobranca { get; set; }
    public double PesoLiquidoUnitario { get; set; }
    public double QuantidadeVolumes { get; set; }
    public uint ItemNfReferida { get; set; }
    /// <summary>
    /// Nested records and both lists default to null when not set, so readers must check before
    /// use.
    /// </summary>
    public ReadNotaFiscalItemTotalProporcionalDto TotaisProporcionais { get; set; }
    public ReadNotaFiscalItemFciDto Fci { get; set; }
    public ReadNotaFiscalItemPedidoCompraDto PedidoCompra { get; set; }
    public ReadNotaFiscalItemTributosDto Tributos { get; set; }
    public List<ReadNotaFiscalItemLiberacaoEstoqueDto> LiberacoesEstoque { get; set; }
    public List<ReadNotaFiscalRateioDto> Rateios { get; set; }
}
