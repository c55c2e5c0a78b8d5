/*
 * Filter record holding three optional string arrays (Ids, CodigosIntegrador and Fields), each
 * left null unless a caller assigns it.
 */
using System.Text.Json.Serialization;

namespace Radar.API.Model.Core.Dto;

public record FiltroDtoBase
{
    public string[] Ids { get; set; } = null;

    public string[] CodigosIntegrador { get; set; } = null;

    public string[] Fields { get; set; } = null;
}
