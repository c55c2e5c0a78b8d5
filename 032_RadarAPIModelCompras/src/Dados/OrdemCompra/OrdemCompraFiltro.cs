/*
 * Defines purchase-order search criteria on top of the shared WKBaseFiltro: supplier, billing
 * branch, issue-date range, code, product and service lists, organisational ids and three status
 * enums.
 */
using Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public class OrdemCompraFiltro : WKBaseFiltro
    {
        public string? IdFornecedorTransportador { get; set; }
        public string? IdEmpresaFilialFaturamento { get; set; }
        /// <summary>
        /// Both bounds are non-nullable, so an unset bound holds DateOnly.MinValue rather than
        /// null, and start and end are not checked against each other here.
        /// </summary>
        public DateOnly DataEmissaoInicial { get; set; }
        public DateOnly DataEmissaoFinal { get; set; }
        public DateTime DataHoraBaseAlteracao { get; set; }
        public string? Codigo { get; set; }
        public List<ProdutoServicoModel>? Produtos { get; set; }
        public List<ProdutoServicoModel>? Servicos { get; set; }
        public string? IdClassificacao { get; set; }
        public string? IdGerencial { get; set; }
        public string? IdRequisitante { get; set; }
        public string? IdDepartamento { get; set; }
        public string? IdComprador { get; set; }
        /// <summary>
        /// Each enum property holds the enum's zero value when it is not set.
        /// </summary>
        public TipoSituacaoAutorizacaoOrdemCompra SituacaoAutorizacao { get; set; }
        public DateOnly NaDataInformada { get; set; }
        public TipoSituacaoAtendimentoOrdemCompra SituacaoAtendimento { get; set; }
        public TipoSituacaoIntegracaoOrdemCompra SituacaoIntegracao { get; set; }
    }
}
