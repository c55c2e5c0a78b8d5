/*
 * Product or service kinds as byte codes 1 to 3; none is zero.
 */
namespace Radar.API.Model.Dados.ProdutoServico;

public enum TipoProdutoServico : byte
{
	Produto = 1,
	Servico = 2,
	MercadoriaProduto = 3
}
