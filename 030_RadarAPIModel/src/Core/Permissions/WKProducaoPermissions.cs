/*
 * Permission codes for the Producao module, numbered 1 to 23 in declaration order with no gaps or
 * repeats. Most are CONSULTA actions, and only a few INCLUSAO codes exist, such as
 * ORDEM_PRODUCAO_INCLUSAO at 12 and DESENVOLVIMENTO_PRODUTO_INCLUSAO at 23.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Core.Permissions;

public class WKProducaoPermissions
{
    /// <summary>
    /// Names here repeat those of WKFolhaPermissions with other numbers: HORARIO_CONSULTA is 1 here
    /// and 15 there, and ESCALA_CONSULTA is 3 here and 16 there. Lookups must therefore go through
    /// the right class.
    /// </summary>
    public const int HORARIO_CONSULTA = 1;
	
    public const int GRUPO_HORARIO_CONSULTA = 2;
	
    public const int ESCALA_CONSULTA = 3;
	
    public const int GRUPO_ESCALA_CONSULTA = 4;
	
    public const int PROCESSO_CONSULTA = 5;
	
    public const int GRUPO_PROJETO_CONSULTA = 6;
	
    public const int PROJETO_CONSULTA = 7;
	
    public const int FLUXO_PROCESSO_CONSULTA = 8;
	
    public const int TIPO_ORDEM_PRODUCAO_CONSULTA = 9;
	
    public const int NECESSIDADE_PRODUCAO_CONSULTA = 10;	
	
    public const int ORDEM_PRODUCAO_CONSULTA = 11;
	
    public const int ORDEM_PRODUCAO_INCLUSAO = 12;
	
    public const int INFORMACAO_SUPLEMENTAR_CONSULTA = 13;
	
    public const int OPERACAO_PRODUCAO_CONSULTA = 14;
	
    public const int APONTAMENTO_PROCESSO_FINAL_INCLUSAO = 15;
	
    public const int GRUPO_MOTIVO_PERDA_DEFEITO_CONSULTA = 16;	
	
    public const int MOTIVO_PERDA_DEFEITO_CONSULTA = 17;
	
    public const int APONTAMENTO_EFETUADO_CONSULTA = 18;
	
    public const int APONTAMENTO_PROCESSO_INTERMEDIARIO_INCLUSAO = 19;
	
    public const int CAMPOS_PERSONALIZADOS_DESENV_PRODUTO_CONSULTA = 20;	
	
    public const int DESENVOLVIMENTO_PRODUTO_CONSULTA = 21;
	
    public const int ENSAIO_PRODUTO_CONSULTA = 22;
	
    public const int DESENVOLVIMENTO_PRODUTO_INCLUSAO = 23;
	
}
