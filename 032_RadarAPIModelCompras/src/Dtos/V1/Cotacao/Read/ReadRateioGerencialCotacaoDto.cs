/*
 * Pairs a management account id with a quantity, for allocation lists.
 */
namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Read;

public record ReadRateioGerencialCotacaoDto
{
	public string IdContaGerencial { get; set; }
	public double Quantidade { get; set; }
}
