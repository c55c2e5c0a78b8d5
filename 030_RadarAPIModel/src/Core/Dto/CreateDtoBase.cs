/*
 * Base record for create payloads, carrying only the CodigoIntegrador string that derived create
 * records inherit.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Core.Dto;

public record CreateDtoBase
{
    public string CodigoIntegrador { get; set; }
}
