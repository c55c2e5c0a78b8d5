/*
 * Filter criteria for production operations: the shared base filter plus an active/inactive
 * situation.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Producao.Dtos.V1.OperacaoProducao;

public record OperacaoProducaoFiltroDto : FiltroDtoBase
{
    public FiltroAtivoInativoDto Situacao { get; set; }
}
