/*
 * Permission codes for the Gerenciador module, numbered 1 to 23 in declaration order with no gaps
 * or repeats. Suffixes mark CONSULTA, INCLUSAO, ALTERACAO and EXCLUSAO actions, and only CONTRATO
 * has all four (16, 18, 20 and 21).
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Core.Permissions;

public class WKGerenciadorPermissions
{
    /// <summary>
    /// PROJETO_CONSULTA is 1 here but 7 in WKProducaoPermissions, so the same name alone does not
    /// give one value across modules.
    /// </summary>
    public const int PROJETO_CONSULTA = 1;
	
    public const int FAIXA_CONSULTA = 2;
	
    public const int FAIXA_INCLUSAO = 3;
	
    public const int SITUACAO_EQUIPAMENTO_CONSULTA = 4;
	
    public const int EQUIPAMENTO_CONSULTA = 5;
	
    public const int DEFEITO_CONSULTA = 6;
	
    public const int TIPO_CONSULTA = 7;
	
    public const int MARCA_CONSULTA = 8;
	
    public const int MODELO_CONSULTA = 9;
	
    public const int MARCA_INCLUSAO = 10;	
	
    public const int TIPO_INCLUSAO = 11;
	
    public const int SITUACAO_EQUIPAMENTO_INCLUSAO = 12;
	
    public const int MODELO_INCLUSAO = 13;
	
    public const int EQUIPAMENTO_INCLUSAO = 14;
	
    public const int DEFEITO_INCLUSAO = 15;
	
    public const int CONTRATO_CONSULTA = 16;
	
    public const int MEDICAO_CONSULTA = 17;	
	
    public const int CONTRATO_INCLUSAO = 18;
	
    public const int MEDICAO_INCLUSAO = 19;
	
    public const int CONTRATO_ALTERACAO = 20;
	
    public const int CONTRATO_EXCLUSAO = 21;
	
    public const int CONTRATO_EVENTO_CONSULTA = 22;
	
    public const int INCIDENCIA_CONSULTA = 23;
	
}
