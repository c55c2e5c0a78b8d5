/*
 * Holds order totals: product and service subtotals, discounts kept both as a value and as a
 * percentage with a nullable flag per group, and freight, insurance and accessory expenses.
 * ValorTotalPreCalculo has no counterpart in ReadPedidoTotalDto.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido;

public class PedidoTotal
{
    public double ValorTotalProdutos { get; set; }
    public double ValorTotalServicos { get; set; }
    public double ValorTotalPreCalculo { get; set; }
    public double ValorDescontoProdutos { get; set; }
    public double ValorDescontoServicos { get; set; }
    public double PercentualDescontoProdutos { get; set; }
    public double PercentualDescontoServicos { get; set; }
    public bool? DescontoProdutosEmPercentual { get; set; }
    public bool? DescontoServicosEmPercentual { get; set; }
    public TipoIndicadorDespesasPorContaPedido? DespesasPorConta { get; set; }
    public double ValorFrete { get; set; }
    public double ValorSeguro { get; set; }
    public double ValorDespesasAcessorias { get; set; }
}
