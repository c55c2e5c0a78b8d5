/*
 * Describes a whole quotation. It holds header data such as branch, dates, delivery place, buyer
 * and status, plus saving figures, and two optional lists. Fornecedores holds the invited
 * suppliers, and Itens holds the quoted lines. The per-supplier prices sit inside each item's
 * PrecosCotados rather than on the supplier entries.
 */
using Radar.API.Model.Core;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public class CotacaoModel : WKBaseParaDadosRalviRia
    {
        /// <summary>
        /// Properties initialised with default! start as null even though their type is
        /// non-nullable, so a caller must assign them before reading them.
        /// </summary>
        public string IdFilial { get; set; } = default!;
        public string? ChaveCotacao { get; set; }
        public string? ChaveSolicitacao { get; set; }
        public string CodigoCotacao { get; set; } = default!;
        public DateOnly DataCotacao { get; set; }
        public DateOnly DataNecessidade { get; set; }
        public DateOnly DataLimitePropostas { get; set; }
        public string LocalEntrega { get; set; } = default!;
        public string IdNaturezaOperacao { get; set; } = default!;
        public string? IdRequisitante { get; set; }
        public string? IdDepartamento { get; set; }
        public string? IdClassificacao { get; set; }
        public string? IdGerencial { get; set; }
        public string IdComprador { get; set; } = default!;
        public string ObervacoesGerais { get; set; } = default!;
        public TipoSituacaoCotacao Situacao { get; set; }
        public double SavingValor { get; set; }
        public double SavingPorcentagem { get; set; }
        public List<FornecedorCotacao>? Fornecedores { get; set; }
        public List<ItemCotacao>? Itens { get; set; }
    }
}
