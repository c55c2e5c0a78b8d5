/*
 * Groups an order item's tax breakdowns into one object, with every slot nullable so an absent tax
 * can be null instead of a zeroed record. Icms-related slots use dedicated types, Pis and Cofins
 * share one type, and the remaining slots share the plain rate-and-amount pair.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class ReadPedidoItemTributosDto
{
	public ReadPedidoItemTributoIcmsDto? Icms { get; set; }
	public ReadPedidoItemTributoIcmsStDto? IcmsSt { get; set; }
	public ReadPedidoItemTributoIcmsUfDestinoDto? IcmsUfDestino { get; set; }
	public ReadPedidoItemTributoIpiDto? Ipi { get; set; }
	public ReadPedidoItemTributoPisCofinsDto? Pis { get; set; }
	public ReadPedidoItemTributoPisCofinsDto? Cofins { get; set; }
	public ReadPedidoItemTributoDto? Iss { get; set; }
	public ReadPedidoItemTributoDto? Irrf { get; set; }
	public ReadPedidoItemTributoDto? Inss { get; set; }
	public ReadPedidoItemTributoDto? PisRetido { get; set; }
	public ReadPedidoItemTributoDto? CofinsRetido { get; set; }
	public ReadPedidoItemTributoDto? CsllRetido { get; set; }
	public ReadPedidoItemTributoDto? IssRetido { get; set; }
}
