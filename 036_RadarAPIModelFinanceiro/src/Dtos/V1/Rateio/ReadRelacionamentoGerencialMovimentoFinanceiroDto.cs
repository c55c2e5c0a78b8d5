/*
 * Read counterpart that groups gerencial allocations under one relationship; the array may be
 * null.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Rateio;
public record ReadRelacionamentoGerencialMovimentoFinanceiroDto
{
    public  ReadRateioGerencialMovimentoFinanceiroDto[]? RateiosGerenciais { get; set; }
}
