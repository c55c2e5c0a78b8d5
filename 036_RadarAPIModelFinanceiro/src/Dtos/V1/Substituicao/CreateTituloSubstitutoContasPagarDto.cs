/*
 * Describes one substitute title to create: document id and number, an optional barcode with its
 * type, three required dates, a Valor checked by NumeroPositivo and an optional Historico.
 */
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Validations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.Substituicao
{
    public record CreateTituloSubstitutoContasPagarDto
    {
        public string? IdFilial { get; set; }
        public string? IdSacadoCedente { get; set; }
        public string? IdFormaPagamento { get; set; }
        [Required]
        public string IdDocumento { get; set; } = null!;
        [Required, MaxLength(60)]
        public string NumeroDocumento { get; set; } = null!;
        /// <summary>
        /// MaxLength lets null through, so the barcode may be left out, but a given one must be at
        /// most 55 characters.
        /// </summary>
        [MaxLength(55)]
        public string? CodigoBarras { get; set; }
        /// <summary>
        /// Non-nullable enum, so an omitted value becomes its zero value.
        /// </summary>
        public TipoCodigoBarrasDto TipoCodigoBarras { get; set; }
        [Required]
        public DateOnly DataVencimento { get; set; }
        [Required]
        public DateOnly DataEmissao { get; set; }
        [Required]
        public DateOnly DataSaidaEntrada { get; set; }
        [Required, NumeroPositivo]
        public double Valor { get; set; }
        public CreateHistoricoMovimentoDto? Historico { get; set; }
    }
}
