/*
 * Byte codes 1 and 2, matching TipoProdutoServico except MercadoriaProduto; no member is 0.
 */
namespace Radar.API.Model.Dtos.V1.ProdutoServico;

public enum TipoProdutoServicoDto : byte
{
	Produto = 1,
	Servico = 2
}
