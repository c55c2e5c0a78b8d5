/*
 * Permission codes for the Estoque module, numbered 1 to 6 with no gaps. Five of the six cover
 * MOVIMENTO_ESTOQUE actions, and the values repeat those used in the other permission classes.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Core.Permissions;

public class WKEstoquePermissions
{
    public const int LOCAL_ARMAZENAGEM_CONSULTA = 1;
	
    public const int MOVIMENTO_ESTOQUE_CONSULTA = 2;
	
    public const int MOVIMENTO_ESTOQUE_TRANSFERENCIA_LOCAIS_INCLUSAO = 3;
	
    public const int MOVIMENTO_ESTOQUE_SAIDA_INCLUSAO = 4;
	
    public const int MOVIMENTO_ESTOQUE_ENTRADA_INCLUSAO = 5;
	
    public const int MOVIMENTO_ESTOQUE_AJUSTE_AUTOMATICO_INVENTARIO_INCLUSAO = 6;
	
}
