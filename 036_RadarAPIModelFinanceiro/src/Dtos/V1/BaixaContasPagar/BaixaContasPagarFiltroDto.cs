/*
 * Holds search filter input validated by data annotations, extending FiltroDtoBase with optional
 * Cedente and Título ids, a required date range and a TipoDataDto value.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Financeiro.Dtos.V1.Baixa;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.BaixaContasPagar
{
    public record BaixaContasPagarFiltroDto : FiltroDtoBase
    {
        /// <summary>
        /// Null passes StringLength, so the id may be omitted; when given it must be 2 to 100
        /// characters, with {0}, {1} and {2} filled by the Display name, maximum and minimum, e.g.
        /// "Cedente deve possuir entre 2 e 100 caracteres."
        /// </summary>
        [StringLength(100, MinimumLength = 2, ErrorMessage = "{0} deve possuir entre {2} e {1} caracteres.")]
        [Display(Name = "Cedente")]
        public string? IdCedente { get; set; }

        /// <summary>
        /// Same 2 to 100 rule as IdCedente, reported under the name Título.
        /// </summary>
        [StringLength(100, MinimumLength = 2, ErrorMessage = "{0} deve possuir entre {2} e {1} caracteres.")]
        [Display(Name = "Título")]
        public string? IdTitulo { get; set; }

        [Required(ErrorMessage = "Data inicial é obrigatório.")]
        [Display(Name = "Data Inicial")]
        public DateOnly DataInicial { get; set; }

        [Required(ErrorMessage = "Data final é obrigatório.")]
        [Display(Name = "Data Final")]
        public DateOnly DataFinal { get; set; }

        [Required(ErrorMessage = "Tipo data é obrigatório.")]
        [Display(Name = "Tipo Data")]
        public TipoDataDto TipoData { get; set; }
    }
}
