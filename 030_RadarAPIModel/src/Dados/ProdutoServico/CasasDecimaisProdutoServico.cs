/*
 * Codes 1 to 3 on ulong; no member is 0, the default.
 */
namespace Radar.API.Model.Dados.ProdutoServico;

public enum CasasDecimaisProdutoServico : ulong
{
	Duas = 1,
	Quatro = 2,
	Oito = 3
}
