using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.GrupoHorario;

/// <summary>
/// FiltroDto para busca da tabela de Grupo Horario.
/// </summary>
public record GrupoHorarioFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Código de Grupo Horario
    /// </summary>
    public string? Codigo { get; set; }
}
