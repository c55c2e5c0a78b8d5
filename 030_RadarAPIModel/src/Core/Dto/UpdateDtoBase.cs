/*
 * Base record for update payloads, carrying only the CodigoIntegrador string.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Core.Dto;

public record UpdateDtoBase
{
    public string CodigoIntegrador { get; set; }
}
