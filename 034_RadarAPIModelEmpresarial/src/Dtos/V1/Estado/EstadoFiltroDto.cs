/*
 * Optional name and UF filters for querying states, each limited in length.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Estado
{
    public record class EstadoFiltroDto : FiltroDtoBase
    {
        [MaxLength(40)]
        public string? Nome { get; set; } = null!;
        /// <summary>
        /// A null value passes MaxLength, so an unset filter still validates.
        /// </summary>
        [MaxLength(2)]
        public string? SiglaUF { get; set; }
    }
}
