/*
 * Icms figures for an order item on the read side: a nullable Cst code plus double rates, values
 * and base-calculation percentages, with no logic.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public class ReadPedidoItemTributoIcmsDto
{
	public string? Cst { get; set; }
	public double Aliquota { get; set; }
	public double Valor { get; set; }
	public double ValorPautaIcmsUnitario { get; set; }
	public double AliquotaFcp { get; set; }
	public double ValorFcp { get; set; }
	public double PercentualAcrescimoBaseCalculo { get; set; }
	public double PercentualReducaoBaseCalculo { get; set; }

	public double ValorIcmsSuframa { get; set; }
}
