using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.GrupoMotivoPerdaDefeito;

/// <summary>
/// Api PlaDto para retorno da query de Grupo-Defeito
/// </summary>
public record ReadGrupoMotivoPerdaDefeitoDto : ReadDtoBase
{
    /// <summary>
    /// Code of the defect group. Unlike the filter's Codigo, it declares no 10-character limit.
    /// </summary>
    public string? Codigo { get; set; }

    /// <summary>
    /// Nome do Grupo Defeito
    /// </summary>
    public string? Descricao { get; set; }

    /// <summary>
    /// Id do Grupo de Defeito.
    /// </summary>
    public string? IdGrupo { get; set; }
}
