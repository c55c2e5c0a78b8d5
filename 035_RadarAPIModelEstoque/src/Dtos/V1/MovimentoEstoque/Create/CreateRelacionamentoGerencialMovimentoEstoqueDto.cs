/*
 * Wraps the array of management apportionments that belong to a single management relationship.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create;

public record CreateRelacionamentoGerencialMovimentoEstoqueDto
{
    public CreateRateioGerencialMovimentoEstoqueDto[] RateiosGerenciais { get; set; }
}
