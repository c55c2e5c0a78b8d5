/*
 * Request shape for creating a municipality; DataAnnotations validation caps the name at 40
 * characters, requires a state id, and limits the ISS rate.
 */
using Radar.API.Model.Core.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Municipio
{
    public record CreateMunicipioDto : CreateDtoBase
    {
        [Required, MaxLength(40)]
        public string Nome { get; set; }
        public UInt32 CodigoIBGE { get; set; }
        [Required]
        public UInt32 CEP { get; set; }
        /// <summary>
        /// The bounds are inclusive, so 0 and 100 pass while 100.5 fails.
        /// </summary>
        [Range(0, 100)]
        public double AliquotaISS { get; set; }
        [Required]
        public UInt32 CodigoMunicipio { get; set; }
        public UInt32 CodigoEstadual { get; set; }
        [Required]
        public string IdEstado { get; set; }
        public UInt32 CodigoFederal { get; set; }
    }
}
