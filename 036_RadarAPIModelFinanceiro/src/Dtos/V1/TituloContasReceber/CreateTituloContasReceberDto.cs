using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasReceber
{
    /// <summary>
    /// Required rejects null, empty or whitespace-only strings. On DataVencimento, DataEmissao and
    /// Valor it is always met, because value types are never null: an omitted Valor arrives as 0
    /// and an omitted date as DateOnly.MinValue. MaxLength counts characters and lets null through,
    /// so NossoNumero may be absent, while NumeroDocumento must hold 1 to 60 characters.
    /// </summary>
    public record CreateTituloContasReceberDto : CreateRalviRiaDtoBase
    {
        /// <summary>
        /// Codigo do cliente
        /// </summary>
        [Required]
        public string IdSacado { get; set; }

        /// <summary>
        /// Conta banco do cliente permitido de NULL
        /// </summary>
        public string IdContaBanco { get; set; }

        /// <summary>
        /// Documento fiscal
        /// </summary>
        [Required]
        public string IdDocumento { get; set; }

        /// <summary>
        /// Filial
        /// </summary>
        [Required]
        public string IdFilial { get; set; }

        /// <summary>
        /// Conta Contabil permitido de NULL
        /// </summary>
        public string IdGradeContabil { get; set; }

        /// <summary>
        /// Portador
        /// </summary>
        public string IdPortador { get; set; }

        /// <summary>
        /// Tipo de cobrança
        /// </summary>
        public string IdTipoCobranca { get; set; }

        /// <summary>
        /// Natureza do imposto
        /// </summary>
        public string IdNaturezaEfdReinf { get; set; }

        /// <summary>
        /// Forma de pagamento
        /// </summary>
        public string IdFormaPagamento { get; set; }

        /// <summary>
        /// Data de Vencimento
        /// </summary>
        [Required]
        public DateOnly DataVencimento { get; set; }

        /// <summary>
        /// Data de Emissão
        /// </summary>
        [Required]
        public DateOnly DataEmissao { get; set; }

        /// <summary>
        /// Data da saida do titulo
        /// </summary>
        public DateOnly DataSaida { get; set; }

        /// <summary>
        /// Previsão de faturamento
        /// </summary>
        public bool Previsao { get; set; }

        /// <summary>
        /// Nosso numero, usdo em boletos principalmente
        /// </summary>
        [MaxLength(20)]
        public string? NossoNumero { get; set; }

        /// <summary>
        /// Numero do documento
        /// </summary>
        [Required]
        [MaxLength(60)]
        public string NumeroDocumento { get; set; }

        /// <summary>
        /// O valor do titulo
        /// </summary>
        [Required]
        public double Valor { get; set; }

        /// <summary>
        /// O historico do titulo, que pode conter informações como o numero de serie, codificação de barras e etc.
        /// </summary>
        public CreateHistoricoMovimentoDto Historico { get; set; }

        /// <summary>
        /// Carries no annotation, so a null or empty array passes validation of this type.
        /// </summary>
        public CreateContaContabilMovimentoFinanceiroDto[] RateiosContaContabil { get; set; }
    }
}
