/*
 * Ipi figures for an order item: doubles default to zero, and Cst may be null.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class ReadPedidoItemTributoIpiDto
{
	public double Aliquota { get; set; }
	public double ValorUnitario { get; set; }
	public double Valor { get; set; }
	public double ReducaoBaseCalculo { get; set; }
	public string? Cst { get; set; }
}
