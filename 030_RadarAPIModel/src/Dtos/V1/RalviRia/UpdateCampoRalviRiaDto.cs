/*
 * Update record with a nullable Posicao and an optional Valor that MaxLength validation limits to
 * 1500 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Dtos.V1.RalviRia;

public record UpdateCampoRalviRiaDto
{
	public uint? Posicao { get; set; }
	[MaxLength(1500)]
	public string? Valor { get; set; }
}
