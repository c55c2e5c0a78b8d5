/*
 * Filters NaturezaEFDReinf records by a code of at most five characters and by active or inactive
 * status.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.NaturezaEFDReinf
{
    public record NaturezaEFDReinfFiltroDto : FiltroDtoBase
    {
        [MaxLength(5)]
        public string? Codigo { get; set; }
        public FiltroAtivoInativoDto Situacao { get; set; }
    }
}
