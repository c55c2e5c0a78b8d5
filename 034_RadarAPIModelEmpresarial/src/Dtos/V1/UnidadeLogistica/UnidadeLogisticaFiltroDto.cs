/*
 * Filter input for searching logistics units by code and description, with the same length limits
 * as the read DTO.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.UnidadeLogistica
{
    public record UnidadeLogisticaFiltroDto : FiltroDtoBase
    {
        [MaxLength(5)]
        public string Codigo { get; set; }
        [MaxLength(40)]
        public string Descricao { get; set; }
    }
}
