/*
 * Carries the read view of a receivable settlement as a record of plain settable properties. It
 * holds codes and identifiers linking the settlement to its bill, branch, account, client, payment
 * method and accounting grid, plus three dates, the amounts that compose it, and nested lists for
 * ledger apportionments and advances. It has no logic of its own beyond what ReadDtoBase
 * contributes.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Financeiro.Dtos.V1.Adiantamento;
using Radar.API.Model.Financeiro.Dtos.V1.Baixa;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;

namespace Radar.API.Model.Financeiro.Dtos.V1.BaixaContasReceber
{
    public record ReadBaixaContasReceberDto : ReadDtoBase
    {
        /// <summary>
        /// MaxLength is only validation metadata: the setter still accepts longer strings, so the
        /// limits of 11 here and 16 on Numero apply only where a validator runs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(11)]
        public string CodigoBaixa { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(11)]
        public string CodigoTitulo { get; set; }

        public string IdTitulo { get; set; }

        public string IdFilialRecebedora { get; set; }

        public string IdContaEntrada { get; set; }

        public string IdClienteSacado { get; set; }

        public string IdFormaPagamento { get; set; }

        public string IdGradeContabil { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(16)]
        public string Numero { get; set; }

        /// <summary>
        /// DateOnly is a value type, so an unassigned date reads as DateOnly.MinValue rather than
        /// null.
        /// </summary>
        public DateOnly DataVencimentoPagamento { get; set; }

        public DateOnly DataDisponibilidade { get; set; }

        public DateOnly DataBaixa { get; set; }

        public double ValorAdiantamento { get; set; }

        public double ValorBaixaLiquida { get; set; }

        public double ValorMulta { get; set; }

        public double ValorJuros { get; set; }

        public double ValorDesconto { get; set; }

        public double ValorOutros3 { get; set; }

        public double ValorOutros4 { get; set; }

        /// <summary>
        /// These lists have no initializer, so each stays null until assigned; readers should not
        /// assume an empty list.
        /// </summary>
        public List<ReadContaContabilMovimentoFinanceiroDto> RateiosContaContabilTitulo { get; set; }

        public List<ReadContaContabilEncargoMovimentoFinanceiroDto> RateiosContaContabilEncargo { get; set; }

        public List<ReadAdiantamentoBaixaDto> AdiantamentosBaixa { get; set; }
    }
}
