/*
 * Read counterpart of one gerencial allocation, holding the target id and the amount.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Rateio;
public record ReadRateioGerencialMovimentoFinanceiroDto
{
    public string? IdGerencial { get; set; }
    public double ValorGerencial { get; set; }
}
