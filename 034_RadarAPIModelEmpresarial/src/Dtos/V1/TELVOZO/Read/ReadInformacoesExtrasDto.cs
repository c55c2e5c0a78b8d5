/*
 * Read-side record of four short extra fields, general notes and EmailNFe, each a non-nullable
 * string capped by MaxLength.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read
{
    public record ReadInformacoesExtrasDto
    {
        [MaxLength(60)]
        public string InfExtra1 { get; set; } = null!;

        [MaxLength(60)]
        public string InfExtra2 { get; set; } = null!;

        [MaxLength(60)]
        public string InfExtra3 { get; set; } = null!;

        [MaxLength(60)]
        public string InfExtra4 { get; set; } = null!;

        /// <summary>
        /// Like the others, null! leaves it null until set, despite the non-nullable type.
        /// </summary>
        [MaxLength(4095)]
        public string AnotacoesGerais { get; set; } = null!;

        [MaxLength(250)]
        public string EmailNFe { get; set; } = null!;
    }
}
