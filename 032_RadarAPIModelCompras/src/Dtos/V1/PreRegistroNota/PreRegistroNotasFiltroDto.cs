/*
 * Holds filter criteria for querying pre-registration notes, adding optional code and branch
 * values and a situation to the shared base filter.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Compras.Dtos.V1.PreRegistroNota
{
    public record PreRegistroNotasFiltroDto : FiltroDtoBase
    {
        public string? Codigo { get; set; }

        public string? IdFilial { get; set; }

        public TipoSituacaoPreRegistroNotasDto Situacao { get; set; }
    }
}
