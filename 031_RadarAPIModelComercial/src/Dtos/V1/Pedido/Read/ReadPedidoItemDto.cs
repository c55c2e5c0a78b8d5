/*
 * Carries one order item's read data as plain settable properties with no logic, nesting product,
 * tax, stock-release, apportionment and proportional-total objects.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read
{
    public class ReadPedidoItemDto
    {
        public int Numero { get; set; }
        public ProdutoServicoDto? ProdutoServico { get; set; }
        public string? IdTabelaPreco { get; set; }
        public string? IdNaturezaOperacao { get; set; }
        public string? IdUnidadeVenda { get; set; }
        /// <summary>
        /// Declared non-nullable but has no initializer, so it stays null until a mapper or
        /// serializer assigns it.
        /// </summary>
        public string IdUnidadeEstoque { get; set; }
        public string? Complemento { get; set; }
        public double QuantidadeVenda { get; set; }
        public double QuantidadeEstoque { get; set; }
        public double QuantidadeFaturada { get; set; }
        public double QuantidadePendente { get; set; }
        public double ValorUnitario { get; set; }
        public double PercentualDesconto { get; set; }
        public double ValorDescontoUnitario { get; set; }
        public double ValorDescontoTotal { get; set; }
        public bool DescontoEmPercentual { get; set; }
        public double ValorTotal { get; set; }
        public bool LivreDeCobranca { get; set; }
        public double QuantidadeVolumes { get; set; }
        public ProdutoServicoDto? Kit { get; set; }
        /// <summary>
        /// Typed as a full product object, the same as Kit.
        /// </summary>
        public ProdutoServicoDto? IdKit { get; set; }
        public int CodigoKit { get; set; }
        public string? IdIndice { get; set; }
        public string? NumeroItemPedido { get; set; }
        public string? NumeroOrdemCompra { get; set; }
        /// <summary>
        /// DateOnly is a value type, so an unset date reads as DateOnly.MinValue rather than null.
        /// </summary>
        public DateOnly DataPedidoCompra { get; set; }
        public string? NumeroPedidoCompra { get; set; }
        public bool Cancelado { get; set; }
        public bool Reservar { get; set; }
        public DateOnly DataEntrega { get; set; }
        public double ValorIndice { get; set; }
        public double ValorMoeda { get; set; }
        public double ValorTotalLiquidoSemImpostos { get; set; }
        /// <summary>
        /// An unassigned enum holds the member whose numeric value is 0.
        /// </summary>
        public SituacaoItemPedidoDto Situacao { get; set; }

        public ReadPedidoItemTributosDto? Tributos { get; set; }

        /// <summary>
        /// Null and an empty list are different states, so callers must check for null before
        /// enumerating.
        /// </summary>
        public List<ReadPedidoItemLiberacaoEstoqueDto>? LiberacoesEstoque { get; set; }

        public List<ReadPedidoRateioDto>? Rateios { get; set; }

        /// <summary>
        /// Non-nullable without an initializer, so it is null unless explicitly set.
        /// </summary>
        public ReadPedidoItemTotaisProporcionaisDto TotaisProporcionais { get; set; }

    }
}
