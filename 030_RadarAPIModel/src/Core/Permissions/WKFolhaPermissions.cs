/*
 * Permission codes for the Folha module, covering 1 to 29 with each value used once. The constants
 * are not all declared in numeric order, so the next free number cannot be read from the last
 * line. Values overlap with the other permission classes: CENTRO_CUSTO_CONSULTA is 5 here, the
 * same number Empresarial gives DOCUMENTO_CONSULTA.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Core.Permissions;

public class WKFolhaPermissions
{
    public const int CONSELHO_INCLUSAO = 1;
	
    public const int CONSELHO_CONSULTA = 2;
	
    public const int CONSELHO_ALTERACAO = 3;
	
    public const int INDICE_FGTS_CONSULTA = 4;
	
    public const int CENTRO_CUSTO_CONSULTA = 5;
	
    public const int TITULO_CENTRO_CUSTO_CONSULTA = 6;
	
    public const int CBO_CONSULTA = 7;
	
    public const int CARGO_CONSULTA = 8;
	
    public const int GRUPO_CARGO_CONSULTA = 9;
	
    public const int ADMISSAO_PRELIMINAR_INCLUSAO = 10;
	
    public const int RUBRICA_CONSULTA = 11;
	
    public const int ADMISSAO_PRELIMINAR_CONSULTA = 12;
	
    public const int ADMISSAO_PRELIMINAR_ALTERACAO = 13;
	
    public const int ADMISSAO_PRELIMINAR_EXCLUSAO = 14;
	
    public const int HORARIO_CONSULTA = 15;
	
    public const int ESCALA_CONSULTA = 16;
	
    public const int DEPARTAMENTO_CONSULTA = 17;
	
    public const int SINDICATO_EMPREGADO_CONSULTA = 18;
	
    public const int TERCEIRO_CONSULTA = 19;
	
    public const int GRUPO_TERCEIRO_CONSULTA = 20;
	
    public const int SALARIOATUAL_CONSULTA = 21;
	
    public const int SITUACAO_CONSULTA = 22;
	
    public const int EMPREGADO_CONSULTA = 23;
	
    public const int RUBRICA_PROGRAMADA_CONSULTA = 24;
	
    /// <summary>
    /// The RUBRICA_PROGRAMADA codes take 26 and 27, skipping 25, which is assigned further down to
    /// AFASTAMENTO_CONSULTA.
    /// </summary>
    public const int RUBRICA_PROGRAMADA_INCLUSAO = 26;
	
    public const int RUBRICA_PROGRAMADA_EXCLUSAO = 27;
	
    /// <summary>
    /// This 25 sits between 27 and 28, which closes the gap so that 1 to 29 each occur exactly
    /// once. Check the whole list before choosing a new value.
    /// </summary>
    public const int AFASTAMENTO_CONSULTA = 25; 	
	
    public const int AFASTAMENTO_INCLUSAO = 28;
	
    public const int AFASTAMENTO_EXCLUSAO = 29;
	
}
