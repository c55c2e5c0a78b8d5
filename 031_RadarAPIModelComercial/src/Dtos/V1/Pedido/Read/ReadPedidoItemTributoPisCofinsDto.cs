/*
 * Shared by the Pis and Cofins slots of ReadPedidoItemTributosDto; doubles default to zero, Cst
 * may be null.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class ReadPedidoItemTributoPisCofinsDto
{
	public double BaseCalculo { get; set; }
	public double Valor { get; set; }
	public double FatorIncidencia { get; set; }
	public bool FatorIncidenciaEmModoPercentual { get; set; }
	public string? Cst { get; set; }
}
