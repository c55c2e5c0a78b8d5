/*
 * Reclassification complement; it names only the stock movement the adjustment refers to.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create.MotivoAjuste;

public record CreateEntradaSaidaReclassificacaoMotivoAjusteDto
{
    public string IdMovimentoEstoque { get; set; }
}
