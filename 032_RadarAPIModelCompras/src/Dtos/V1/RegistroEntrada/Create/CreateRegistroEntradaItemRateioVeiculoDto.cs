/*
 * Mutable record holding a TipoOperacaoVeiculoDto, a string IdCliente and a Chassi string.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaItemRateioVeiculoDto
{
	public TipoOperacaoVeiculoDto TipoOperacao { get; set; }
	public string IdCliente { get; set; }
	/// <summary>
	/// Chassi is limited to 17 characters only when a DataAnnotations validator runs; plain
	/// assignment never checks it.
	/// </summary>
	[MaxLength(17)]
	public string Chassi { get; set; }
}
