/*
 * Icms St figures for an order item as plain doubles; unset properties read as zero.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class ReadPedidoItemTributoIcmsStDto
{
	public double Aliquota { get; set; }
	public double Valor { get; set; }
	public double ValorPautaIcmsStUnitario { get; set; }
	public double AliquotaFcpSt { get; set; }
	public double ValorFcpSt { get; set; }
}
