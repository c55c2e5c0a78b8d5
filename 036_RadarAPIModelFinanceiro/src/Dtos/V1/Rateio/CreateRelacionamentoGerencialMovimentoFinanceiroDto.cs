/*
 * Groups the gerencial allocations that belong to one relationship.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Rateio;
public record CreateRelacionamentoGerencialMovimentoFinanceiroDto
{
    public CreateRateioGerencialMovimentoFinanceiroDto[]? RateiosGerenciais { get; set; }
}
