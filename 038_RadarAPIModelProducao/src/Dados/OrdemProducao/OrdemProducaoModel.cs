/*
 * OrdemProducao data model and root of a nested tree: Datas, Previsao, LocalLote and
 * InformacoesExtras objects, Atendimentos, and Processos, each holding Recursos and
 * InsumosProgramados. Each programmed entry holds an Insumo and Substitutos; each substitute holds
 * its own Insumos, and every insumo holds its Lotes. No reference property here has an
 * initializer, so any level of the tree is null until assigned.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    /// <summary>
    /// Extends WKBaseParaDadosRalviRia, not the WKBaseParaDados base of the other models in this
    /// namespace.
    /// </summary>
    public class OrdemProducaoModel : WKBaseParaDadosRalviRia
    {
        public string Chave { get; set; }
        public string IdFilial { get; set; }
        public TipoEspecieOrdemProducao Especie { get; set; }
        public DateTime DataEmissao { get; set; }
        /// <summary>
        /// A ulong, wider than the uint bounds in OrdemProducaoFiltro.
        /// </summary>
        public ulong Numero { get; set; }
        public TipoSituacaoOrdemProducao Situacao { get; set; }
        public bool Impressa { get; set; }
        public CancelamentoInterrupcaoOrdemProducao CancelamentoInterrupcao { get; set; }
        public string IdProjeto { get; set; }
        public ProdutoServicoModel Item { get; set; }
        /// <summary>
        /// QuantidadeProgramada, QuantidadeAtendida, SaldoProduzir and QuantidadeReferencia are
        /// stored separately; no member computes the balance from the other quantities.
        /// </summary>
        public double QuantidadeProgramada { get; set; }
        public double QuantidadeAtendida { get; set; }
        public double SaldoProduzir { get; set; }
        public string IdTipoOrdemProducao { get; set; }
        public string IdFluxo { get; set; }
        public double QuantidadeReferencia { get; set; }
        public TipoProducaoOrdemProducao TipoProducao { get; set; }
        public string IdIndustrializador { get; set; }
        public bool EfetuarRemessaSimbolicaInsumos { get; set; }
        public bool IndustrializacaoParaTerceiro { get; set; }
        public string IdCliente { get; set; }
        public DatasOrdemProducao Datas { get; set; }
        public PrevisaoOrdemProducao Previsao { get; set; }
        public LocalLoteOrdemProducao LocalLote { get; set; }
        public List<AtendimentoOrdemProducao> Atendimentos { get; set; }
        public List<ProcessoOrdemProducao> Processos { get; set; }
        public InformacoesExtrasOrdemProducao InformacoesExtras { get; set; }
        public string Observacoes { get; set; }
        public string IdRequisitante { get; set; }
    }
}
