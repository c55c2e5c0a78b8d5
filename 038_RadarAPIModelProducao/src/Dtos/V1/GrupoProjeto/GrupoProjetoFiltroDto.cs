/*
 * Project group filter record adding a code limited to ten characters.
 */
using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.GrupoProjeto;

public record GrupoProjetoFiltroDto : FiltroDtoBase
{
    [MaxLength(10)]
    public string Codigo { get; set; }
}
