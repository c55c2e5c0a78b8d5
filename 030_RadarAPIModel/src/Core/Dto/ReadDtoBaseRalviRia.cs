/*
 * Adds ListaRalviRia to the read base; its order of int.MaxValue makes System.Text.Json write it
 * after every property with a lower order, including all derived properties that keep the default
 * order.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Radar.API.Model.Dtos.V1.RalviRia;

namespace Radar.API.Model.Core.Dto;

public record ReadDtoBaseRalviRia : ReadDtoBase
{
    [JsonPropertyOrder(int.MaxValue)]
    public List<ReadCampoRalviRiaDto> ListaRalviRia { get; set; }
}
