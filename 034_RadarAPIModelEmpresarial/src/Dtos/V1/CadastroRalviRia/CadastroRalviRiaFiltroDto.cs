/*
 * Search filter for CadastroRalviRia records, extending FiltroDtoBase with a process type to
 * match.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.RalviRia;

namespace Radar.API.Model.Empresarial.Dtos.V1.CadastroRalviRia;

public record CadastroRalviRiaFiltroDto : FiltroDtoBase
{
    public TipoProcessoDto Processo { get; set; }
}
