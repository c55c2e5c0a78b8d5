/*
 * Carries the criteria for a Filial query. Two ushort values bound a numeric code range, and the
 * text fields are length-checked by MaxLength validation.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Filial
{
    public record FilialFiltroDto : FiltroDtoBase
    {
        /// <summary>
        /// Both bounds default to zero when the request omits them.
        /// </summary>
        public ushort CodigoInicial { get; set; }
        public ushort CodigoFinal { get; set; }

        [MaxLength(60)]
        public string Identificacao { get; set; }

        [MaxLength(60)]
        public string RazaoSocial { get; set; }

        [MaxLength(18)]
        public string CpfCnpj { get; set; }

        [MaxLength(3)]
        public string UF { get; set; }
    }
}
