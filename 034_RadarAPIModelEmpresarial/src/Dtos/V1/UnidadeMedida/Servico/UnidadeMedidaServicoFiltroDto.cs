/*
 * Filter record adding one optional abbreviation criterion, capped at 10 characters, to the shared
 * filter fields.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.UnidadeMedida.Servico
{
    public record UnidadeMedidaServicoFiltroDto : FiltroDtoBase
    {
        [MaxLength(10)] public string? Abreviatura { get; set; }
    }
}
