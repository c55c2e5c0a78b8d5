/*
 * Destination Icms figures for an order item, all doubles defaulting to zero; the type only stores
 * values and derives none from BaseCalculo or the rates.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class ReadPedidoItemTributoIcmsUfDestinoDto
{
	public double AliquotaInterna { get; set; }
	public double AliquotaIcmsInterestadual { get; set; }
	public double Valor { get; set; }
	public double BaseCalculo { get; set; }
	public double AliquotaFcpUfDestino { get; set; }
	public double ValorFcpUfDestino { get; set; }
	public double ValorIcmsUfRemetente { get; set; }
	public double PercentualPartilha { get; set; }
}
