/*
 * Wraps an array of ReadRateioGerencialMovimentoEstoqueDto allocation entries.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Read;

public record ReadRelacionamentoGerencialMovimentoEstoqueDto
{
    public ReadRateioGerencialMovimentoEstoqueDto[] RateiosGerenciais { get; set; }
}
