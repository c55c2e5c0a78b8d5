/*
 * Extends the create base with a list of CreateCampoRalviRiaDto entries; record equality compares
 * that list by reference, not by its contents.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Radar.API.Model.Dtos.V1.RalviRia;

namespace Radar.API.Model.Core.Dto;

public record CreateRalviRiaDtoBase : CreateDtoBase
{
    public List<CreateCampoRalviRiaDto> ListaRalviRia { get; set; }
}
