/*
 * Carries the input for replacing accounts-payable titles: the ids of the titles to replace, the
 * substitute titles to create, and the payment method, accounting grid and settlement date for the
 * operation.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.Substituicao
{
    public record CreateSubstituicaoContasPagarDto
    {
        [Required]
        public string IdFormaPagamento { get; set; }

        [Required]
        public string IdGradeContabil { get; set; }

        [MaxLength(256)]
        public string? Descricao { get; set; }

        [Required]
        public DateOnly DataBaixa { get; set; }

        /// <summary>
        /// Has no validation attribute, so an omitted value binds as DateOnly's default.
        /// </summary>
        public DateOnly DataOcorrencia { get; set; }

        [Required]
        public string[] IdTitulosSubstituir { get; set; }

        [Required]
        public CreateTituloSubstitutoContasPagarDto[] TitulosSubstitutos { get; set; }
    }
}
