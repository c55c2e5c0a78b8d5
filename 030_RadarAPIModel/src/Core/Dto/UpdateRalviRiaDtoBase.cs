/*
 * Update record that adds a list of UpdateCampoRalviRiaDto entries to UpdateDtoBase.
 */
namespace Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.RalviRia;
using System.Collections.Generic;

public record UpdateRalviRiaDtoBase : UpdateDtoBase
{
    /// <summary>
    /// Starts as null until a caller or deserializer assigns it.
    /// </summary>
    public List<UpdateCampoRalviRiaDto> ListaRalviRia { get; set; } = default!;

}
