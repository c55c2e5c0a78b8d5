/*
 * Carries one supplier's quoted terms as a mutable record: supplier reference, freight, currency,
 * delivery and proposal dates, whole-total discounts, and nested freight and payment-condition
 * objects.
 */
using System;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Read
{
    public record ReadFornecedorCotacaoDto
    {

        /// <summary>
        /// Both supplier fields are nullable strings, so the type itself requires neither.
        /// </summary>
        public string? IdFornecedor { get; set; }
        public string? NomeFornecedorNaoCadastrado { get; set; }

        public double ValorFrete { get; set; }
        public string? IdMoeda { get; set; }
        /// <summary>
        /// Being unsigned, the delivery term can never be negative.
        /// </summary>
        public uint PrazoEntrega { get; set; }
        public DateOnly DataEntrega { get; set; }
        public DateOnly PrazoProposta { get; set; }
        public double ValorDescontoSobreTotal { get; set; }
        public double PercentualDescontoSobreTotal { get; set; }
        public string IdNatureza { get; set; }
        public string? ObservacaoFornecedor { get; set; }
        public TipoFretePorContaDto FretePorConta { get; set; }
        public ReadCondicaoPagamentoCotacaoDto CondicaoPagamento { get; set; }
       
    }
}
