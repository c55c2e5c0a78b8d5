/*
 * One insumo entry: the product, two quantities, notes and its LoteInsumoOrdemProducao lots.
 */
using Radar.API.Model.Dados.ProdutoServico;
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class InsumoProcessoOrdemProducao
    {
        public ProdutoServicoModel Insumo { get; set; }
        public double QuantidadeTotal { get; set; }
        /// <summary>
        /// Stored apart from QuantidadeTotal; no member computes it from that value.
        /// </summary>
        public double QuantidadeTotalComPerda { get; set; }
        public string Observacoes { get; set; }
        public List<LoteInsumoOrdemProducao> Lotes { get; set; }
    }
}
