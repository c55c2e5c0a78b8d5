/*
 * Schedule filter record adding a code and a situation filter value.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.Horario;

public record HorarioFiltroDto : FiltroDtoBase
{
    public string Codigo { get; set; }
    public TipoSituacaoHorarioFiltroDto Situacao { get; set; }
}
