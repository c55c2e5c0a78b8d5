/*
 * Describes one entry of CreateSubstituicaoContasReceberDto.TitulosSubstitutos, with the same
 * fields and validation as CreateTituloSubstitutoContasPagarDto except that it has no barcode
 * fields.
 */
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Validations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.Substituicao
{
    public record CreateTituloSubstitutoContasReceberDto
    {
        /// <summary>
        /// IdFilial, IdSacadoCedente and IdFormaPagamento are optional and stay null when not sent.
        /// </summary>
        public string? IdFilial { get; set; }
        public string? IdSacadoCedente { get; set; }
        public string? IdFormaPagamento { get; set; }
        [Required]
        public string IdDocumento { get; set; } = null!;
        [Required, MaxLength(60)]
        public string NumeroDocumento { get; set; } = null!;
        [Required]
        public DateOnly DataVencimento { get; set; }
        [Required]
        public DateOnly DataEmissao { get; set; }
        [Required]
        public DateOnly DataSaidaEntrada { get; set; }
        [Required, NumeroPositivo]
        public double Valor { get; set; }
        /// <summary>
        /// Optional history entry that stays null when not sent.
        /// </summary>
        public CreateHistoricoMovimentoDto? Historico { get; set; }
    }
}
