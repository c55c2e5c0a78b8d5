using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Contabil.Dtos.V1.Create
{
    /// <summary>
    /// Credito and Debito are both nullable, so a request may carry one side, both or neither.
    /// Data, Valor and Documento are value types: when omitted they bind to their defaults (zero
    /// for Valor and Documento), and [Required] does not reject that. Chave has only a maximum
    /// length.
    /// </summary>
    public record CreateLancamentoContabilDto : CreateDtoBase
    {
        /// <summary>
        /// Chave NFE nos casos de Lançamentos de entrada (mesma coisa do documento, com um pequeno diferencial)
        /// </summary>
        [MaxLength(13)]
        public string? Chave { get; set; }
        /// <summary>
        /// Documento quando for produção
        /// </summary>
        public uint Documento { get; set; }
        /// <summary>
        /// Data de Lançamento
        /// </summary>
        [Required]
        public DateOnly Data { get; set; }
        /// <summary>
        /// Id da Filiação do Lançamento
        /// </summary>
        [Required]
        public string IdFilial { get; set; }
        /// <summary>
        /// Lançamento de Crédito da Conta Contábil
        /// </summary>
        public CreateLancamentoContaDto? Credito { get; set; }
        /// <summary>
        /// Lançamento de Débito da Conta Contábil
        /// </summary>
        public CreateLancamentoContaDto? Debito { get; set; }
        /// <summary>
        /// Valor do Lançamento
        /// </summary>
        [Required]
        public double Valor { get; set; }
        /// <summary>
        /// Hisotórico do Lançamento
        /// </summary>
        [Required]
        public CreateHistoricoMovimentoDto Historico { get; set; }
        /// <summary>
        /// Observações à respeito do Lançamento
        /// </summary>
        [MaxLength(1024)]
        public string? NotaExplicativa { get; set; }
        /// <summary>
        /// Referência ao registro do Participante
        /// </summary>
        public string? IdParticipante { get; set; }
    }
}
