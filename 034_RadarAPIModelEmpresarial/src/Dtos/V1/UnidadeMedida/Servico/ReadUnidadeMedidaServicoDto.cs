/*
 * Read record adding abbreviation, description, type and inactive flag to the shared read-base
 * fields.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.UnidadeMedida.Servico
{
    public record ReadUnidadeMedidaServicoDto : ReadDtoBase
    {
        /// <summary>
        /// MaxLength limits are metadata for DataAnnotations validators and are not enforced by the
        /// setters.
        /// </summary>
        [MaxLength(10)] public string? Abreviatura { get; set; }
        [MaxLength(40)] public string? Descricao { get; set; }
        public UnidadeMedidaTipoDto Tipo { get; set; }
        public bool Inativo { get; set; }
    }
}
