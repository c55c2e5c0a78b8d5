/*
 * Holds one classification id and its array of management relationships, each carrying its own
 * apportionments.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create;

public record CreateRateioClassificacaoMovimentoEstoqueDto
{
    public string IdClassificacao { get; set; }

    public CreateRelacionamentoGerencialMovimentoEstoqueDto[] RelacionamentosGerenciais { get; set; }
}
