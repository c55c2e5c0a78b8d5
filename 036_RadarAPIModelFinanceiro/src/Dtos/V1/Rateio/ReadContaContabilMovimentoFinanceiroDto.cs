/*
 * Read counterpart of the create shape for a ContaContabil entry. It has no validation attributes,
 * and its nested relationships and allocations use the read types.
 */
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Financeiro.Dtos.V1.Rateio;
public record ReadContaContabilMovimentoFinanceiroDto
{
    public string? IdContabil { get; set; }
    public string? IdFilial { get; set; }
    public ReadHistoricoMovimentoDto? Historico { get; set; }
    public double ValorContabil { get; set; }
    public ReadRelacionamentoGerencialMovimentoFinanceiroDto[]? RelacionamentosGerenciais { get; set; }
}
