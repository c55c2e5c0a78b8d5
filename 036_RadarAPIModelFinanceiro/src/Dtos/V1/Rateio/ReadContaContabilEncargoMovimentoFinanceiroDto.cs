/*
 * Read shape of a ContaContabil entry for an encargo. It matches the plain read shape but carries
 * a TipoEncargo instead of a Historico.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Rateio;
public record ReadContaContabilEncargoMovimentoFinanceiroDto
{
    public string? IdContabil { get; set; }
    public string? IdFilial { get; set; }
    public TipoEncargoDto TipoEncargo { get; set; }
    public double ValorContabil { get; set; }
    public ReadRelacionamentoGerencialMovimentoFinanceiroDto[]? RelacionamentosGerenciais { get; set; }
}
