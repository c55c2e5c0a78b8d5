using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.GrupoProjeto;

/// <summary>
/// Api PlaDto para retorno da query de Grupo-Projeto
/// </summary>
public record ReadGrupoProjetoDto : ReadDtoBase
{
    /// <summary>
    /// Código de Grupo-Projeto.
    /// </summary>
    [MaxLength(10)]
    public string? Codigo { get; set; }

    /// <summary>
    /// Nome do Grupo-Prjeto
    /// </summary>
    [MaxLength(50)]
    public string? Descricao { get; set; }

    /// <summary>
    /// Id do Grupo de Projeto.
    /// </summary>
    public string? IdGrupo { get; set; }
}
