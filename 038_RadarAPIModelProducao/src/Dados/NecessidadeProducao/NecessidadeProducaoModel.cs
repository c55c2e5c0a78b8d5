/*
 * NecessidadeProducao data model: key, emission date, filial, a nested ProdutoServicoModel,
 * projeto and cliente ids, a forecast DateTime, four quantities, and Origem and Situacao values.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using System;

namespace Radar.API.Model.Producao.Dados.NecessidadeProducao
{
    public class NecessidadeProducaoModel : WKBaseParaDados
    {
        public string Chave { get; set; }
        public DateTime DataEmissao { get; set; }
        public string IdEmpresaFilial { get; set; }
        public ProdutoServicoModel Produto { get; set; }
        public string IdProjeto { get; set; }
        public string IdCliente { get; set; }
        public DateTime PrevisaoNecessidade { get; set; }
        /// <summary>
        /// The four quantities are independent doubles, 0 until set; no member here derives one
        /// from another.
        /// </summary>
        public double QuantidadeSolicitada { get; set; }
        public double QuantidadeProgramada { get; set; }
        public double QuantidadeCancelada { get; set; }
        public double QuantidadeProduzida { get; set; }
        public TipoOrigemNecessidadeProducao Origem { get; set; }
        public TipoSituacaoNecessidadeProducao Situacao { get; set; }
    }
}
