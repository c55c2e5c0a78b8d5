/*
 * Describes an update to a treasury entry, with UpdateDtoBase supplying the shared update fields.
 * Every property here is nullable, so each can be left out of the payload. Nested payloads carry
 * the movement history, the accounting-account apportionments and RalviRia field updates.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Dtos.V1.RalviRia;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;
using Radar.API.Model.Validations;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.Tesouraria
{
    public record UpdateTesourariaDto : UpdateDtoBase
    {
        public TipoTransacaoDto? TipoTransacao { get; set; }

        public string? IdContaEntrada { get; set; }

        public string? IdContaSaida { get; set; }

        public string? IdSacadoCedente { get; set; }

        public string? IdFilialCaixaBanco { get; set; }

        public string? IdFilialSaida { get; set; }

        public string? IdGradeContabil { get; set; }

        public string? IdFormaPagamento { get; set; }

        /// <summary>
        /// The 16-character cap matches the Numero limit in TesourariaFiltroDto.
        /// </summary>
        [MaxLength(16)]
        public string? Numero { get; set; }

        /// <summary>
        /// MaxLength sets only an upper bound of 48 characters, so shorter codes and null also pass
        /// this check.
        /// </summary>
        [MaxLength(48)]
        [StringNumerica]
        public string? CodigoBarras { get; set; }

        /// <summary>
        /// Uses the same 48-character cap and StringNumerica check as CodigoBarras.
        /// </summary>
        [MaxLength(48)]
        [StringNumerica]
        public string? ChaveNFe { get; set; }

        [NumeroPositivo]
        public double? Valor { get; set; }

        public DateOnly? DataEmissao { get; set; }

        public DateOnly? DataVencimento { get; set; }

        public DateOnly? DataDisponibilidade { get; set; }

        public bool? Previsao { get; set; }

        public CreateHistoricoMovimentoDto? Historico { get; set; }

        public CreateContaContabilMovimentoFinanceiroDto[]? RateiosContaContabil { get; set; }

        /// <summary>
        /// This is a List, unlike the array used for RateiosContaContabil.
        /// </summary>
        public List<UpdateCampoRalviRiaDto>? ListaRalviRia { get; set; }
    }
}
