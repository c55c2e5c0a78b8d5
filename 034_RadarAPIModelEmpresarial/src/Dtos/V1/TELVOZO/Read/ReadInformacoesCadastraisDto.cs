/*
 * Read-side record of a person's registration details with settable properties only. ICMS type,
 * sex, marital status and nationality use enum types from the Enums namespace. MaxLength bounds
 * strings during DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read
{
    public record ReadInformacoesCadastraisDto
    {
        [MaxLength(15)]
        public string RG { get; set; } = null!;

        [MaxLength(3)]
        public string OrgaoEmissor { get; set; } = null!;

        [MaxLength(2)]
        public string UF { get; set; } = null!;

        /// <summary>
        /// As a value-type enum, an unset property holds the enum's zero value rather than null.
        /// </summary>
        public TipoICMSDto TipoICMS { get; set; }

        [MaxLength(16)]
        public string? InscricaoEstadualProdutor { get; set; }

        public TipoSexoDto Sexo { get; set; }

        public TipoEstadoCivilDto EstadoCivil { get; set; }

        /// <summary>
        /// DateOnly carries no time part, and an unset value is DateOnly's default instead of null.
        /// </summary>
        public DateOnly DataNascimento { get; set; }

        [MaxLength(50)]
        public string NomePai { get; set; } = null!;

        [MaxLength(50)]
        public string NomeMae { get; set; } = null!;

        [MaxLength(40)]
        public string Naturalidade { get; set; } = null!;
        
        public TipoNacionalidadeDto Nacionalidade { get; set; }

        /// <summary>
        /// Nullable, like InscricaoEstadualProdutor and NumeroPIS, unlike the other strings here.
        /// </summary>
        [MaxLength(40)]
        public string? PaisOrigem { get; set; }

        [MaxLength(16)]
        public string? NumeroPIS { get; set; }
    }
}
