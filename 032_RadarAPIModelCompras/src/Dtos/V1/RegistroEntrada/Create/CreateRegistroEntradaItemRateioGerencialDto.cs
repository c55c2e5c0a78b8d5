/*
 * Mutable record of two string account ids with a double Quantidade and Valor; unset strings stay
 * null.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaItemRateioGerencialDto
{
	public string IdContaEmpresarial { get; set; }
	public string IdContaGerencial { get; set; }
	public double Quantidade { get; set; }
	public double Valor { get; set; }
}
