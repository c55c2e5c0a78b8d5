/*
 * Describes one pre-calculated line: the ProdutoServico, the quantity and unit price in a sale
 * unit, the resulting total, its natureza de operação id and per-item tributos.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read
{
    public record ReadPedidoPreCalculoItemDto
    {
        public ProdutoServicoDto ProdutoServico { get; set; }
        public string Complemento { get; set; }
        public int CodigoKit { get; set; }
        /// <summary>
        /// Stored alongside ValorUnitario and QuantidadeVenda; this record neither derives nor
        /// checks it from them.
        /// </summary>
        public double ValorTotal { get; set; }
        public string IdNaturezaOperacao { get; set; }
        public double ValorUnitario { get; set; }
        public double QuantidadeVenda { get; set; }
        public string IdUnidadeVenda { get; set; }
        public ReadPedidoItemTributosDto Tributos { get; set; }
    }
}
