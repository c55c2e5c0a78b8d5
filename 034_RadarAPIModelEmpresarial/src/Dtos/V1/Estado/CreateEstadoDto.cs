/*
 * Describes a state to be created, with its name, country, UF abbreviation, regions, codes and
 * registration mask, ICMS settings and an optional per-branch rate list. Data annotations bound
 * the text lengths and numeric ranges.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Estado
{
    public record class CreateEstadoDto : CreateDtoBase
    {
        [Required]
        [MaxLength(40)]
        public string Nome { get; set; } = null!;

        [Required]
        [MaxLength(30)]
        public string NomePais { get; set; } = null!;

        [Required]
        [MaxLength(2)]
        public string SiglaUF { get; set; } = null!;

        public bool Exterior { get; set; }

        [Required]
        public RegiaoGeograficaEstadoDto RegiaoGeografica { get; set; }

        /// <summary>
        /// Range narrows the ushort from its native 0 to 65535 down to 0 to 9999, so 10000 fits the
        /// type but fails validation.
        /// </summary>
        [Range(0, 9999)]
        public ushort CodigoSinief { get; set; }

        [Range(0, 9999)]
        public ushort CodigoPais { get; set; }

        [Required]
        [MaxLength(30)]
        public string MascaraInscricaoEstadual { get; set; } = null!;

        [Required]
        public RegiaoFiscalEstadoDto RegiaoFiscal { get; set; }

        public double AliquotaSubstituicaoTributaria { get; set; }
        public double AliquotaInternaICMS { get; set; }
        public bool ConvenioICMSSTDifal { get; set; }
        public bool ConvenioICMSPartilhado { get; set; }
        public bool CalcularICMSPartilhadoConformeRegraEspecifica { get; set; }
        /// <summary>
        /// No annotation here: the list may be null, and the double rates above accept any value.
        /// </summary>
        public CreateEstadoAliquotaDto[]? ListaAliquotaEstado { get; set; }
    }
}
