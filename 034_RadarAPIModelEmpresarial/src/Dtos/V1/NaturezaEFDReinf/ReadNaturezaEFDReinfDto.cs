/*
 * Read view of a NaturezaEFDReinf record with its code, description, group id and inactive flag;
 * only the flag is non-nullable.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.NaturezaEFDReinf
{
    public record ReadNaturezaEFDReinfDto : ReadDtoBase
    {
        [MaxLength(5)]
        public string? Codigo { get; set; }
        [MaxLength(30_000)]
        public string? Descricao { get; set; }
        public string? IdGrupo { get; set; }
        public bool Inativo { get; set; }
    }
}
