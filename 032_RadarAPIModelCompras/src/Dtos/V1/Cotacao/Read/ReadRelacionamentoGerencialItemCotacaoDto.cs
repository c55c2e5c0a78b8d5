/*
 * Wraps a list of management allocations; the list stays null unless assigned.
 */
namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Read;

public record ReadRelacionamentoGerencialItemCotacaoDto
{
	public List<ReadRateioGerencialCotacaoDto> RateiosGerenciais { get; set; }
}
