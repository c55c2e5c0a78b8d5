/*
 * Carries the pre-calculation's overall total next to separate produtos and serviços totals; no
 * sum between them is enforced here.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read
{
    public record ReadPedidoPreCalculoTotalDto
    {
        public double ValorTotalPreCalculo { get; set; }

        public double ValorTotalProdutos { get; set; }

        public double ValorTotalServicos { get; set; }
    }
}
