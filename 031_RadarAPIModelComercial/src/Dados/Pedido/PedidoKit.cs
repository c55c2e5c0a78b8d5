/*
 * Describes an order kit; IdKit is typed as a full ProdutoServicoModel, not a string id, alongside
 * Produto, a code, quantity and total discounts.
 */
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dados.Pedido;

public class PedidoKit
{
    public ProdutoServicoModel Produto { get; set; }
    public ProdutoServicoModel IdKit { get; set; }
    public int CodigoKit { get; set; }
    public double Quantidade { get; set; }
    public double DescontoTotalValor { get; set; }
    public double DescontoTotalPercentual { get; set; }
}
