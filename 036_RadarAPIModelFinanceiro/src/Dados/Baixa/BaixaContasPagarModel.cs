/*
 * A payable settlement. It holds the codes and ids of the title, paying branch, outgoing account
 * and payee, three dates, and the net amount with its fine, interest, discount and two other
 * values. It also holds chart-of-accounts splits and the advance links it uses.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.Rateio;
using Radar.API.Model.Financeiro.Dados.Adiantamento;

namespace Radar.API.Model.Financeiro.Dados.Baixa;
public class BaixaContasPagarModel : WKBaseParaDados
{
    public string CodigoBaixa { get; set; }
    public string CodigoTitulo { get; set; }
    public string IdTitulo { get; set; }
    public string IdFilialPagadora { get; set; }
    public string IdContaSaida { get; set; }
    public string IdCedente { get; set; }
    public string IdFormaPagamento { get; set; }
    public string IdGradeContabil { get; set; }
    public string Numero { get; set; }
    public DateOnly DataVencimentoPagamento { get; set; }
    public DateOnly DataDisponibilidade { get; set; }
    public DateOnly DataBaixa { get; set; }
    public double ValorAdiantamento { get; set; }
    public double ValorBaixaLiquida { get; set; }
    public double ValorMulta { get; set; }
    public double ValorJuros { get; set; }
    public double ValorDesconto { get; set; }
    public double ValorOutros5 { get; set; }
    public double ValorOutros6 { get; set; }
    /// <summary>
    /// None of the three lists has an initializer, so each one is null until assigned and readers
    /// must check it before iterating.
    /// </summary>
    public List<ContaContabilMovimentoFinanceiroModel> RateiosContaContabilTitulo { get; set; }
    public List<ContaContabilEncargoMovimentoFinanceiroModel> RateiosContaContabilEncargo { get; set; }
    public List<AdiantamentoBaixaModel> AdiantamentosBaixa { get; set; }
}
