/*
 * Holds one supplier's price for a quotation item. It includes unit and total discounts, each
 * given both as a value and as a percent, plus delivery time, status and optional per-tax detail.
 * The class computes nothing, so each value and percent pair is stored exactly as given.
 */
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public class PrecoCotadoItemCotacao
    {
        public string? IdFornecedor { get; set; }
        public string? NomeFornecedorNaoCadastrado { get; set; }
        public double PrecoUnitario { get; set; }
        public double ValorDescontoUnitario { get; set; }
        public double PercentualDescontoUnitario { get; set; }
        public double ValorDescontoTotal { get; set; }
        public double PercentualDescontoTotal { get; set; }
        public double PrecoTotal { get; set; }
        public DateTime DataHoraEntrega { get; set; }
        public string? Observacao { get; set; }
        /// <summary>
        /// An unset Situacao holds 0, which lies outside the named TipoSituacaoPrecoCotado members.
        /// </summary>
        public TipoSituacaoPrecoCotado Situacao { get; set; }
        public List<TributoItemCotacao>? Tributos { get; set; }
    }
}
