using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.GrupoHorario;

/// <summary>
/// Api PlaDto para retorno da query de GrupoHorario
/// </summary>
public record ReadGrupoHorarioDto : ReadDtoBase
{
    /// <summary>
    /// Data e hora que foi realizado a gravacao
    /// </summary>
    public DateTime DataHoraGravacao { get; set; }

    /// <summary>
    /// Id do Grupo de Horario
    /// </summary>
    public string? IdGrupo { get; set; }

    /// <summary>
    /// Id do usuario que fez a definiçao
    /// </summary>
    public string? IdUsuario { get; set; }

    /// <summary>
    /// Código do Grupo de Horario.
    /// </summary>
    public string? Codigo { get; set; }

    /// <summary>
    /// Nome do Grupo Horario
    /// </summary>
    public string? Nome { get; set; }
}
