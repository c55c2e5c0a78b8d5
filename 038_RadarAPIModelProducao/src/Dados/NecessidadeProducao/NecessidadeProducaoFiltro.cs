/*
 * Filter for NecessidadeProducao queries, with paired lower and upper bounds on two dates, single
 * Origem and Situacao values, product objects and id lists for filial, projeto and cliente.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dados.NecessidadeProducao
{
    public class NecessidadeProducaoFiltro : WKBaseFiltro
    {
        /// <summary>
        /// Emission bounds are DateOnly while the PrevisaoNecessidade bounds are DateTime, so only
        /// the latter carry a time of day.
        /// </summary>
        public DateOnly DataEmissaoInicial { get; set; }
        public DateOnly DataEmissaoFinal { get; set; }
        public DateTime PrevisaoNecessidadeInicial { get; set; }
        public DateTime PrevisaoNecessidadeFinal { get; set; }
        public TipoOrigemNecessidadeProducao Origem { get; set; }
        public TipoSituacaoNecessidadeProducao Situacao { get; set; }
        /// <summary>
        /// Holds full ProdutoServicoModel objects rather than ids; DesconsiderarSubordinados is a
        /// bool beside it, false unless set.
        /// </summary>
        public List<ProdutoServicoModel> Produtos { get; set; }
        public bool DesconsiderarSubordinados { get; set; }
        public List<string> IdsEmpresaFilial { get; set; }
        public List<string> IdsProjeto { get; set; }
        public List<string> IdsCliente { get; set; }
    }
}
