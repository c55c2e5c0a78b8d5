/*
 * Pairs a classification id with its nested managerial relationship records.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Read;
public record ReadRateioClassificacaoMovimentoEstoqueDto
{
    public string IdClassificacao { get; set; }
    public ReadRelacionamentoGerencialMovimentoEstoqueDto[] RelacionamentosGerenciais { get; set; }
}
