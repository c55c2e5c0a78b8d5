/*
 * Mutable record with a TipoDeducaoINSSDto, a Descricao, and a Percentual and a Valor, neither of
 * which is derived from the other here.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaItemTributoDeducaoBaseCalculoDto
{
	public TipoDeducaoINSSDto DeducaoInss { get; set; }
	/// <summary>
	/// Descricao is limited to 250 characters only when DataAnnotations validation runs.
	/// </summary>
	[MaxLength(250)]
	public string Descricao { get; set; }
	public double Percentual { get; set; }
	public double Valor { get; set; }
}
