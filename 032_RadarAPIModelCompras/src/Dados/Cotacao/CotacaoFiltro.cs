/*
 * Carries the criteria for searching quotations on top of the shared WKBaseFiltro fields. The
 * class only holds the criteria; nothing here applies them. Strings and lists left null, and
 * value-typed properties left at their defaults, are simply stored as they are.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public class CotacaoFiltro : WKBaseFiltro
    {
        public string? ChaveSolicitacao { get; set; }
        public string? Codigo { get; set; }
        public string? IdFornecedor { get; set; }
        public string? IdFilial { get; set; }
        /// <summary>
        /// An unset DataCotacaoInicial or DataCotacaoFinal holds DateOnly.MinValue, and an unset
        /// DataHoraBaseAlteracao holds DateTime.MinValue.
        /// </summary>
        public DateOnly DataCotacaoInicial { get; set; }
        public DateOnly DataCotacaoFinal { get; set; }
        public DateTime DataHoraBaseAlteracao { get; set; }
        public List<ProdutoServicoModel>? ProdutosServicos { get; set; }
        public string? IdClassificacao { get; set; }
        public string? IdGerencial { get; set; }
        public string? IdRequisitante { get; set; }
        public string? IdDepartamento { get; set; }
        public string? IdComprador { get; set; }
        /// <summary>
        /// An unset Situacao holds 0, which is not a named TipoSituacaoCotacao member, because that
        /// enum starts at 1.
        /// </summary>
        public TipoSituacaoCotacao Situacao { get; set; }
    }
}
