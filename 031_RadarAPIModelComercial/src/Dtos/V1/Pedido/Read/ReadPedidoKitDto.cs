/*
 * Kit entry of an order: two ProdutoServicoModel references, a numeric kit code, quantity and
 * total discount as value and percentage.
 */
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class ReadPedidoKitDto
{
	public ProdutoServicoModel Produto { get; set; } = null!;
	public ProdutoServicoModel IdKit { get; set; } = null!;
	public int CodigoKit { get; set; }
	public double Quantidade { get; set; }
	public double DescontoTotalValor { get; set; }
	public double DescontoTotalPercentual { get; set; }
}
