/*
 * Filter record that adds a Codigo string to the fields inherited from FiltroDtoBase.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Incidencia;

public record IncidenciaFiltroDto : FiltroDtoBase
{
    public string Codigo { get; set; }
}
