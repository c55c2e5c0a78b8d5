/*
 * Rate-and-amount pair reused by seven tax slots of ReadPedidoItemTributosDto.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class ReadPedidoItemTributoDto
{
	public double Aliquota { get; set; }
	public double Valor { get; set; }
}
