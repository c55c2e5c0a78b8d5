/*
 * Request body that replaces the titles whose ids are in IdTitulosSubstituir with the new titles
 * in TitulosSubstitutos, under one shared IdFormaPagamento, IdGradeContabil and DataBaixa.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.Substituicao
{
    public record CreateSubstituicaoContasReceberDto
    {
        [Required]
        public string IdFormaPagamento { get; set; } = null!;
        [Required]
        public string IdGradeContabil { get; set; } = null!;
        [MaxLength(256)]
        public string? Descricao { get; set; }
        [Required]
        public DateOnly DataBaixa { get; set; }
        /// <summary>
        /// Not required; when omitted it keeps default(DateOnly), which is 0001-01-01.
        /// </summary>
        public DateOnly DataOcorrencia { get; set; }
        /// <summary>
        /// [Required] rejects only a null array, so an empty array still validates.
        /// </summary>
        [Required]
        public string[] IdTitulosSubstituir { get; set; } = null!;
        [Required]
        public CreateTituloSubstitutoContasReceberDto[] TitulosSubstitutos { get; set; } = null!;
    }
}
