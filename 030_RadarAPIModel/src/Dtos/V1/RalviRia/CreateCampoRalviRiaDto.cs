/*
 * One field value at a numbered position, capped at 1500 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Dtos.V1.RalviRia;

public record CreateCampoRalviRiaDto
{
    public uint Posicao { get; set; }

    [MaxLength(1500)] public string Valor { get; set; }
}
