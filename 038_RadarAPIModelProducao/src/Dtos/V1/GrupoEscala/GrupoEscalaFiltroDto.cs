using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.GrupoEscala;

/// <summary>
/// FiltroDto para busca da tabela de Grupo de Escala.
/// </summary>
public record GrupoEscalaFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Código de Grupo Escala.
    /// </summary>
    public string? Codigo { get; set; }
}
