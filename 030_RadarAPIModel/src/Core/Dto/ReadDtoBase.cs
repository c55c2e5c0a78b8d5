/*
 * Base read record whose JsonPropertyOrder values make System.Text.Json write Id first and
 * CodigoIntegrador second, ahead of derived properties that keep the default order of 0.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Core.Dto;

public record ReadDtoBase
{
    [JsonPropertyOrder(int.MinValue)]
    public string Id { get; set; }

    [JsonPropertyOrder(int.MinValue + 1)]
    public string CodigoIntegrador { get; set; }
}
