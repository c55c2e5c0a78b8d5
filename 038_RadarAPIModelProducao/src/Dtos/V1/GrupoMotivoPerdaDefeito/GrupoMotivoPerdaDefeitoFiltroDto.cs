using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.GrupoMotivoPerdaDefeito;

/// <summary>
/// FiltroDto para busca da tabela de Grupo de Defeito.
/// </summary>
public record GrupoMotivoPerdaDefeitoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Código da Grupo-defeito.
    /// </summary>
    [MaxLength(10)]
    public string? Codigo { get; set; }
}
