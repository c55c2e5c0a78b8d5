/*
 * Partial-update shapes for an accounting entry, for its credit or debit side, and for that side's
 * allocations. They are applied to the stored model by ProfileLancamentoContabil.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Contabil.Dtos.V1.Update
{
    /// <summary>
    /// Alteração parcial de um lançamento contábil: o que vier nulo fica como está.
    /// </summary>
    public record UpdateLancamentoContabilDto : UpdateDtoBase
    {
        /// <summary>
        /// MaxLength lets null pass, so an absent key skips this check, while a 14-character key
        /// fails validation.
        /// </summary>
        [MaxLength(13)]
        public string? Chave { get; set; }

        public uint? Documento { get; set; }

        public DateOnly? Data { get; set; }

        public string? IdFilial { get; set; }

        public UpdateLancamentoContaDto? Credito { get; set; }

        public UpdateLancamentoContaDto? Debito { get; set; }

        public double? Valor { get; set; }

        public UpdateHistoricoMovimentoDto? Historico { get; set; }

        [MaxLength(1024)]
        public string? NotaExplicativa { get; set; }

        public string? IdParticipante { get; set; }
    }

    public record UpdateLancamentoContaDto : UpdateDtoBase
    {
        public string? IdContaContabil { get; set; }

        /// <summary>
        /// A null list leaves the stored allocations alone. An empty list is not null, so the null
        /// rule does not cover it.
        /// </summary>
        public List<UpdateRateioContabilDto>? Rateios { get; set; }
    }

    public record UpdateRateioContabilDto : UpdateDtoBase
    {
        public string? IdContaContabil { get; set; }

        public string? IdContaGerencial { get; set; }

        public double? Valor { get; set; }
    }
}
