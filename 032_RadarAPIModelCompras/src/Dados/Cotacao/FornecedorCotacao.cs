/*
 * Holds one supplier's terms within a quotation: freight, currency, delivery, discounts on the
 * total and a payment condition. The same IdFornecedor and NomeFornecedorNaoCadastrado pair also
 * appears on PrecoCotadoItemCotacao.
 */
using System;

namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public class FornecedorCotacao
    {
        public string? IdFornecedor { get; set; }
        public string? NomeFornecedorNaoCadastrado { get; set; }
        public double ValorFrete { get; set; }
        public string IdMoeda { get; set; } = default!;
        public uint PrazoEntrega { get; set; }
        public DateOnly DataEntrega { get; set; }
        public DateOnly PrazoProposta { get; set; }
        public double ValorDescontoSobreTotal { get; set; }
        public double PercentualDescontoSobreTotal { get; set; }
        public string? IdNatureza { get; set; }
        public string? ObservacaoFornecedor { get; set; }
        /// <summary>
        /// FretePorConta uses the Cotacao TipoFretePorConta enum, not the RegistroEntrada enum of
        /// the same name.
        /// </summary>
        public TipoFretePorConta FretePorConta { get; set; }
        /// <summary>
        /// CondicaoPagamento is null until it is assigned, despite its non-nullable type.
        /// </summary>
        public CondicaoPagamentoCotacao CondicaoPagamento { get; set; } = default!;
    }
}
