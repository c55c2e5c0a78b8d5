/*
 * Read-side record that carries a contract's billing settings as plain settable properties, with
 * no logic of its own. It nests lists of scheduled-discount and classification DTOs and one
 * suspension DTO. Only the two list properties are marked with ?, and no property has an
 * initializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Read
{

    public record ReadFaturamentoContratoDto
    {
        public TipoAnoDto TipoAno { get; set; }
        public bool FaturamentoParcial { get; set; }
        public DateOnly DataCompetenciaFaturamentoInicial { get; set; }
        public DateOnly DataCompetenciaFaturamentoFinal { get; set; }
        public DateOnly DataFaturamento { get; set; }
        public TipoVencimentoDto TipoVencimento { get; set; }
        public DateOnly DataVencimentoFaturamento { get; set; }
        public int DiasVencimentoFaturamento { get; set; }
        public TipoDescontoDto TipoDescontoServico { get; set; }
        public double ValorDescontoServico { get; set; }
        public TipoDescontoDto TipoDescontoProduto { get; set; }
        public double ValorDescontoProduto { get; set; }
        /// <summary>
        /// Marked nullable, so consumers must tell a missing list apart from an empty one. Each
        /// item adds product discount fields to the base scheduled-discount shape.
        /// </summary>
        public List<ReadDescontoProgramadoFaturamentoContratoDto>? DescontosProgramados { get; set; }
        public string IdSituacaoServico { get; set; }
        public string IdUnidadeMedida { get; set; }
        public string IdFormaPagamento { get; set; }
        public string IdTipoCobranca { get; set; }
        /// <summary>
        /// MaxLength is checked only where DataAnnotations validation runs, such as model binding,
        /// where a three-character value would fail.
        /// </summary>
        [MaxLength(2)]
        public string CodigoTributacaoISS { get; set; }
        public string IdTipoRecolhimento { get; set; }
        /// <summary>
        /// Uses the same annotation-based limit, here nine characters.
        /// </summary>
        [MaxLength(9)]
        public string CodigoServicoRPS { get; set; }
        public string IdSerie { get; set; }
        public bool CondicaoPagamento { get; set; }
        public string IdCondicaoPagamento { get; set; }
        public ReadSuspensaoFaturamentoDto SuspensaoFaturamento { get; set; }
        public bool Faturamento { get; set; }
        public bool Demonstrativo { get; set; }
        public DateOnly DataUltimoReajuste { get; set; }
        public DateOnly DataProximoReajuste { get; set; }
        public string IdDocumento { get; set; }
        /// <summary>
        /// Marked nullable like DescontosProgramados and stays null unless it is assigned.
        /// </summary>
        public List<ReadClassificacaoDto>? Classificacoes { get; set; }
    }

}
