/*
 * Same names and ulong codes 1 to 3 as CasasDecimaisProdutoServico.
 */
namespace Radar.API.Model.Dtos.V1.ProdutoServico;

public enum CasasDecimaisProdutoServicoDto : ulong
{
	Duas = 1,
	Quatro = 2,
	Oito = 3
}
