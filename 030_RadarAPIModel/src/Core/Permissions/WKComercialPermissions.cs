/*
 * Gives each commercial permission a distinct integer code from 1 to 10.
 */
namespace Radar.API.Model.Core.Permissions;

public static class WKComercialPermissions
{
	/// <summary>
	/// Being const, these values are copied into code that uses them, so changing one requires
	/// rebuilding those callers.
	/// </summary>
	public const int NOTA_FISCAL_INCLUSAO = 1;
	public const int NOTA_FISCAL_CONSULTA = 2;

	public const int PEDIDO_CONSULTA = 3;
	public const int ACOMPANHAMENTO_PEDIDO_SITUACAO_CONSULTA = 4;
	public const int ACOMPANHAMENTO_PEDIDO_PROCESSO_CONSULTA = 5;
	public const int ACOMPANHAMENTO_PEDIDO_FLUXO_CONSULTA = 6;
	public const int PEDIDO_INCLUSAO = 7;
	public const int PEDIDO_CANCELAMENTO = 8;
	public const int PEDIDO_ACOMPANHAMENTO_ALTERACAO = 9;

	public const int IMPORTACAO_NFE = 10;
}
