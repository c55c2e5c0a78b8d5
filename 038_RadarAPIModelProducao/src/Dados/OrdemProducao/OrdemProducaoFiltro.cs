/*
 * Filter for OrdemProducao queries: a period type with two DateOnly bounds, number and key ranges,
 * product and insumo lists with their own flags, id lists, situation lists, an
 * IndustrializacaoParaTerceiro flag and the same InformacoesExtrasOrdemProducao shape the model
 * stores.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class OrdemProducaoFiltro : WKBaseFiltro
    {
        public TipoPeriodoFiltroOrdemProducao TipoPeriodo { get; set; }
        /// <summary>
        /// Both bounds are DateOnly; TipoPeriodo picks which kind of period they bound.
        /// </summary>
        public DateOnly PeriodoDataInicial { get; set; }
        public DateOnly PeriodoDataFinal { get; set; }
        /// <summary>
        /// These bounds are uint while OrdemProducaoModel.Numero is ulong, so a bound reaches at
        /// most 4,294,967,295.
        /// </summary>
        public uint NumeroInicial { get; set; }
        public uint NumeroFinal { get; set; }
        public string ChaveOrdemProducaoInicial { get; set; }
        public string ChaveOrdemProducaoFinal { get; set; }
        /// <summary>
        /// Each product list has its own Desconsiderar flag: DesconsiderarProdutosSubordinados goes
        /// with Produtos, DesconsiderarInsumosSubordinados with Insumos.
        /// </summary>
        public List<ProdutoServicoModel> Produtos { get; set; }
        public bool DesconsiderarProdutosSubordinados { get; set; }
        public List<ProdutoServicoModel> Insumos { get; set; }
        public bool DesconsiderarInsumosSubordinados { get; set; }
        public List<string> IdsFilial { get; set; }
        public List<string> IdsProjeto { get; set; }
        public List<string> IdsTipoOrdemProducao { get; set; }
        public List<string> IdsFluxo { get; set; }
        public List<string> IdsIndustrializador { get; set; }
        public List<string> IdsPedido { get; set; }
        public List<string> IdsCliente { get; set; }
        /// <summary>
        /// A list of situations, whereas SituacoesImpressao is a single enum value, not a list.
        /// </summary>
        public List<TipoSituacaoOrdemProducao> Situacoes { get; set; }
        public TipoSituacaoImpressaoOrdemProducao SituacoesImpressao { get; set; }
        public List<TipoAtendimentoOrdemProducao> TiposItemAtendimento { get; set; }
        public bool IndustrializacaoParaTerceiro { get; set; }
        public InformacoesExtrasOrdemProducao InformacoesExtras { get; set; }
    }
}
