// Stands in for the native ERP core's order pre-calculation (not in the repository): the core
// worked out the items' values and taxes from its fiscal rules. Here the values come plainly from
// what the order carries: item total = quantity x unit price - discount, products and services
// summed apart, the taxes that the items carry summed into the order's taxes (none are invented),
// and the amount to pay = totals + freight, insurance and expenses - the billing discount +
// the billing surcharge.
using Radar.API.Model.Comercial.Dados.Pedido;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Connection.Comercial
{
    public partial class DomainPedido
    {
        /// <summary>
        /// Fills in each item's discount and totals, adds the item taxes into a fresh
        /// PedidoTributos, then works out the order totals and the amount to pay.
        /// </summary>
        private static void CalculaPedido(PedidoModel pedido)
        {
            // The existing Total is kept because freight, insurance and expenses set by the caller
            // are read below; Tributos is replaced so that recalculating never adds taxes twice.
            var total = pedido.Total ??= new PedidoTotal();
            var tributos = pedido.Tributos = new PedidoTributos();
            double produtos = 0, servicos = 0, descontoProdutos = 0, descontoServicos = 0;

            foreach (var item in pedido.Itens ?? new List<PedidoItem>())
            {
                var quantidade = item.QuantidadeVenda;
                var bruto = quantidade * (item.ValorUnitario ?? 0);
                double desconto;
                // An explicit DescontoEmPercentual decides; when it is null, percent is used only
                // if PercentualDesconto is set and ValorDescontoUnitario is not.
                if (item.DescontoEmPercentual ?? (item.PercentualDesconto.HasValue && !item.ValorDescontoUnitario.HasValue))
                    desconto = Math.Round(bruto * (item.PercentualDesconto ?? 0) / 100, 2);
                else
                    desconto = Math.Round(quantidade * (item.ValorDescontoUnitario ?? 0), 2);

                item.ValorDescontoTotal = desconto;
                // Example: quantity 3 at 10.00 with 5% gives a discount of 1.50 and a total of
                // 28.50; a unit discount of 0.40 instead gives 1.20 and 28.80.
                item.ValorTotal = Math.Round(bruto - desconto, 2);
                item.ValorTotalLiquidoSemImpostos = item.ValorTotal;
                item.Tributos ??= new PedidoItemTributos();

                // Items with no ProdutoServico, or of any type other than Servico, count as
                // products.
                if (item.ProdutoServico?.Tipo == TipoProdutoServico.Servico)
                {
                    servicos += item.ValorTotal;
                    descontoServicos += desconto;
                }
                else
                {
                    produtos += item.ValorTotal;
                    descontoProdutos += desconto;
                }
                SomaTributos(tributos, item.Tributos);
            }

            total.ValorTotalProdutos = Math.Round(produtos, 2);
            total.ValorTotalServicos = Math.Round(servicos, 2);
            total.ValorDescontoProdutos = Math.Round(descontoProdutos, 2);
            total.ValorDescontoServicos = Math.Round(descontoServicos, 2);
            // Sums the unrounded running totals; only IPI, ICMS ST and FCP ST are added, while
            // ICMS, PIS and COFINS stay in the taxes only. Example: 28.50 of products, 5.00
            // freight and 1.50 IPI give 35.00.
            total.ValorTotalPreCalculo = Math.Round(produtos + servicos + total.ValorFrete + total.ValorSeguro + total.ValorDespesasAcessorias
                + tributos.ValorIpi + tributos.ValorIcmsSt + tributos.ValorFcpSt, 2);

            var faturamento = pedido.Faturamento ??= new PedidoFaturamento();
            // Example: 35.00 with a billing discount of 2.00 and a surcharge of 0.50 gives 33.50
            // to pay.
            faturamento.ValorTotalAPagar = Math.Round(total.ValorTotalPreCalculo - faturamento.ValorDesconto + faturamento.ValorAcrescimo, 2);
        }

        /// <summary>
        /// Each tax group adds in only when the item has it; item is never null here because the
        /// loop creates an empty PedidoItemTributos first.
        /// </summary>
        private static void SomaTributos(PedidoTributos tributos, PedidoItemTributos item)
        {
            if (item.Icms != null)
            {
                tributos.ValorIcms += item.Icms.Valor;
                tributos.ValorFcp += item.Icms.ValorFcp;
                tributos.ValorIcmsSuframa += item.Icms.ValorIcmsSuframa;
            }
            if (item.IcmsSt != null)
            {
                tributos.ValorIcmsSt += item.IcmsSt.Valor;
                tributos.ValorFcpSt += item.IcmsSt.ValorFcpSt;
            }
            if (item.IcmsUfDestino != null)
            {
                tributos.ValorIcmsUfDestino += item.IcmsUfDestino.Valor;
                tributos.ValorIcmsUfRemetente += item.IcmsUfDestino.ValorIcmsUfRemetente;
                tributos.ValorFcpUfDestino += item.IcmsUfDestino.ValorFcpUfDestino;
            }
            if (item.Ipi != null)
                tributos.ValorIpi += item.Ipi.Valor;
            if (item.Pis != null)
            {
                tributos.BaseCalculoPisProdutos += item.Pis.BaseCalculo;
                tributos.ValorPisProdutos += item.Pis.Valor;
            }
            if (item.Cofins != null)
            {
                tributos.BaseCalculoCofinsProdutos += item.Cofins.BaseCalculo;
                tributos.ValorCofinsProdutos += item.Cofins.Valor;
            }
        }
    }
}
