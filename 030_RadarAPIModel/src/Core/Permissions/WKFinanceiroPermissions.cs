/*
 * Permission codes for the Financeiro module, numbered 1 to 28 in declaration order with no gaps
 * or repeats. Actions are given by suffixes: CONSULTA, INCLUSAO, EXCLUSAO, ALTERACAO and a single
 * CANCELAMENTO. Since the numbers overlap with those of the sibling classes, consumers must know
 * which class a value came from.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Core.Permissions;

public class WKFinanceiroPermissions
{
    /// <summary>
    /// The actions for one entity are spread across the range: the TESOURARIA codes are 22, 24, 27
    /// and 28, and TITULO_CONTAS_PAGAR has 17, 18, 19 and 25.
    /// </summary>
    public const int INSTRUCOES_BANCARIAS_CONSULTA = 1;
	
    public const int ADIANTAMENTO_CONSULTA = 2;
	
    public const int BAIXAS_CONTAS_RECEBER_CONSULTA = 3;
	
    public const int CATEGORIA_ADIANTAMENTO_CONSULTA = 4;
	
    public const int TITULO_CONTAS_RECEBER_CONSULTA = 5;
	
    public const int BAIXAS_CONTAS_RECEBER_INCLUSAO = 6;
	
    public const int BAIXAS_CONTAS_RECEBER_EXCLUSAO = 7;
	
    public const int TITULO_CONTAS_RECEBER_INCLUSAO = 8;
	
    public const int TITULO_CONTAS_RECEBER_EXCLUSAO = 9;
	
    public const int CARTEIRA_COBRANCA_CONSULTA = 10;
	
    public const int COBRANCA_INCLUSAO = 11;
	
    public const int COBRANCA_CONSULTA = 12;
	
    public const int COBRANCA_ONLINE_CANCELAMENTO = 13;
	
    public const int BAIXAS_CONTAS_PAGAR_CONSULTA = 14;
	
    public const int BAIXAS_CONTAS_PAGAR_INCLUSAO = 15;
	
    public const int BAIXAS_CONTAS_PAGAR_EXCLUSAO = 16;
	
    public const int TITULO_CONTAS_PAGAR_CONSULTA = 17;
	
    public const int TITULO_CONTAS_PAGAR_INCLUSAO = 18;
	
    public const int TITULO_CONTAS_PAGAR_EXCLUSAO = 19;
	
    public const int SUBSTITUICAO_CONTAS_RECEBER_INCLUSAO = 20;
	
    public const int SUBSTITUICAO_CONTAS_PAGAR_INCLUSAO = 21;
	
    public const int TESOURARIA_CONSULTA = 22;
	
    public const int INSTRUCOES_BANCARIAS_INCLUSAO = 23;
	
    public const int TESOURARIA_INCLUSAO = 24;
	
    public const int TITULO_CONTAS_PAGAR_ALTERACAO = 25;
	
    public const int TITULO_CONTAS_RECEBER_ALTERACAO = 26;
	
    public const int TESOURARIA_EXCLUSAO = 27;
	
    public const int TESOURARIA_ALTERACAO = 28;
	
}
