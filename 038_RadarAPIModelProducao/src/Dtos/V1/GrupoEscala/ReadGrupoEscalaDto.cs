using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.GrupoEscala;

/// <summary>
/// Api PlaDto para retorno da query de GrupoEscala
/// </summary>
public record ReadGrupoEscalaDto : ReadDtoBase
{
    /// <summary>
    /// Data e hora que foi realizado a gravacao
    /// </summary>
    public DateTime DataHoraGravacao { get; set; }

    /// <summary>
    /// Id do usuario que fez a definiçao
    /// </summary>
    public string? IdUsuario { get; set; }

    /// <summary>
    /// Id do Grupo de Escala
    /// </summary>
    public string? IdGrupo { get; set; }

    /// <summary>
    /// Code of the scale group. Like the Codigo of GrupoEscalaFiltroDto, it has no length
    /// attribute, so any length, or null, passes validation.
    /// </summary>
    public string? Codigo { get; set; }

    /// <summary>
    /// Nome do Grupo Escala
    /// </summary>
    public string? Nome { get; set; }
}
