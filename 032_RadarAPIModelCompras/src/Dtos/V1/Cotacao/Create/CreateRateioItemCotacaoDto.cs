/*
 * Assigns a quantity of the item to a classification, requester and department. Each such
 * assignment also carries a history entry and management relationships.
 */
#nullable disable

using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;

public record CreateRateioItemCotacaoDto
{
    public double Quantidade { get; set; }

    #region Rateio de cotação

    public string IdClassificacao { get; set; }
    public string IdRequisitante { get; set; }
    public string IdDepartamento { get; set; }
    public CreateHistoricoMovimentoDto Historico { get; set; }
    public List<CreateRelacionamentoGerencialItemCotacaoDto> RelacionamentosGerenciais { get; set; }
    #endregion Rateio de cotação
}
