/*
 * Represents a full purchase order as a mutable class built on WKBaseParaDadosRalviRia: dates,
 * related-entity ids, notes, flags, four status enums, and nested delivery, transport, history,
 * totals, payment terms, authorisations and items. Because it is a class and not a record, two
 * instances are equal only when they are the same reference, unlike nested records such as
 * ItemOrdemCompra.
 */
using Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.HistoricoMovimento;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public class OrdemCompraModel : WKBaseParaDadosRalviRia
    {
        public string? Chave { get; set; }
        public string? Codigo { get; set; }
        /// <summary>
        /// DateOnly fields are not nullable, so they hold DateOnly.MinValue when not set.
        /// </summary>
        public DateOnly DataEmissao { get; set; }
        public DateOnly DataCompetencia { get; set; }
        public DateOnly DataNecessidade { get; set; }

        // Relacionamentos
        public string? IdFilialEmitente { get; set; }
        public string? IdFilialFaturamento { get; set; }
        public string? IdNaturezaOperacaoProduto { get; set; }
        public string? IdNaturezaOperacaoServico { get; set; }
        public string? IdFornecedorTransportador { get; set; }
        public string? IdClassificacao { get; set; }
        public string? IdGerencial { get; set; }
        public string? IdRequisitante { get; set; }
        public string? IdDepartamento { get; set; }
        public string? IdComprador { get; set; }
        public string? IdMoeda { get; set; }

        // Dados opcionais
        public string? Observacoes { get; set; }

        // Flags
        public bool BloqueioOrcamentoExcedente { get; set; }
        public bool Impressa { get; set; }
        public bool Frete { get; set; }
        public bool Incompleta { get; set; }

        // Situações
        public TipoSituacaoAutorizacaoOrdemCompra SituacaoAutorizacao { get; set; }
        public TipoSituacaoAtendimentoOrdemCompra SituacaoAtendimento { get; set; }
        public TipoSituacaoIntegracaoOrdemCompra SituacaoIntegracao { get; set; }
        public TipoSituacaoEnvioEmailFornecedorOrdemCompra SituacaoEnvioEmailFornecedorOrdemCompra { get; set; }

        // Dados adicionais
        public EntregaOrdemCompra? Entrega { get; set; }
        public TransporteOrdemCompra? Transporte { get; set; }
        public HistoricoMovimentoModel? Historico { get; set; }
        public TotaisOrdemCompra? Totais { get; set; }
        /// <summary>
        /// CondicaoPagamento, Autorizacoes and Itens have no initializer, so they hold null until
        /// assigned even though their types are non-nullable.
        /// </summary>
        public CondicaoPagamentoOrdemCompra CondicaoPagamento { get; set; }
        public List<AutorizacaoOrdemCompra> Autorizacoes { get; set; }
        public List<ItemOrdemCompra> Itens { get; set; }
    }
}
