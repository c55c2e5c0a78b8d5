/*
 * Escala query filter: extends FiltroDtoBase with optional IdHorario and Codigo plus a Situacao
 * value.
 */
using System.Text.Json.Serialization;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.Escala;

public record EscalaFiltroDto : FiltroDtoBase
{
    public string? IdHorario { get; set; }

    public string? Codigo { get; set; }

    public TipoSituacaoEscalaDto Situacao { get; set; }
}
