/*
 * Carries the billing settings sent when a contract is created: billing dates, due-date rule,
 * service and product discounts, scheduled discounts, payment and tax codes, suspension and
 * classifications. The nested lists and the suspension object are other create DTOs, so the whole
 * request binds as one tree. Only DataFaturamento, TipoVencimento and the two code-length limits
 * carry validation attributes.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.SuspensaoFaturamento.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Create
{
    public record CreateFaturamentoContratoDto()
    {
        public TipoAnoDto TipoAno { get; set; }
        public bool FaturamentoParcial { get; set; }
        /// <summary>
        /// None of the DateOnly fields is nullable, so a date left out of the request stays at
        /// DateOnly.MinValue.
        /// </summary>
        public DateOnly DataCompetenciaFaturamentoInicial { get; set; }
        public DateOnly DataCompetenciaFaturamentoFinal { get; set; }

        [Required]
        public DateOnly DataFaturamento { get; set; }

        [Required]
        public TipoVencimentoDto TipoVencimento { get; set; }
        public DateOnly DataVencimentoFaturamento { get; set; }
        public int DiasVencimentoFaturamento { get; set; }

        public TipoDescontoDto TipoDescontoServico { get; set; }
        public double ValorDescontoServico { get; set; }

        public TipoDescontoDto TipoDescontoProduto { get; set; }
        public double ValorDescontoProduto { get; set; }

        /// <summary>
        /// Stays null when the request leaves it out, because no initializer creates an empty list.
        /// </summary>
        public List<CreateDescontoProgramadoFaturamentoContratoDto> DescontosProgramados { get; set; }

        public string IdSituacaoServico { get; set; }
        public string IdUnidadeMedida { get; set; }
        public string IdFormaPagamento { get; set; }
        public string IdTipoCobranca { get; set; }

        /// <summary>
        /// MaxLength counts characters, so a null code passes and a three-character code fails
        /// validation.
        /// </summary>
        [MaxLength(2)]
        public string CodigoTributacaoISS { get; set; }
        public string IdTipoRecolhimento { get; set; }

        /// <summary>
        /// The same rule applies here, with a limit of nine characters.
        /// </summary>
        [MaxLength(9)]
        public string CodigoServicoRPS { get; set; }
        public string IdSerie { get; set; }
        public bool CondicaoPagamento { get; set; }
        public string IdCondicaoPagamento { get; set; }
        public CreateSuspensaoFaturamentoDto SuspensaoFaturamento { get; set; }
        public bool Faturamento { get; set; }
        public bool Demonstrativo { get; set; }
        public DateOnly DataUltimoReajuste { get; set; }
        public DateOnly DataProximoReajuste { get; set; }
        public string IdDocumento { get; set; }

        public List<CreateClassificacaoDto> Classificacoes { get; set; }
    }
}
