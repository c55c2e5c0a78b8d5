/*
 * Describes one share of a quotation item's quantity, with classification, requester and
 * department ids, a movement history, and nested management relationships.
 */
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Read;

public record ReadRateioItemCotacaoDto
{
	public double Quantidade { get; set; }
	public string IdClassificacao { get; set; }
	public string IdRequisitante { get; set; }
	public string IdDepartamento { get; set; }
	public ReadHistoricoMovimentoDto Historico { get; set; }
	public List<ReadRelacionamentoGerencialItemCotacaoDto> RelacionamentosGerenciais { get; set; }
}
