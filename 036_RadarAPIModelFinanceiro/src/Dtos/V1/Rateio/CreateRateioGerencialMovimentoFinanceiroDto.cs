/*
 * Input for one gerencial allocation: the IdGerencial it targets and the ValorGerencial amount.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.Rateio;
public record CreateRateioGerencialMovimentoFinanceiroDto
{
    [Required]
    public string? IdGerencial { get; set; }
    [Required]
    public double ValorGerencial { get; set; }
}
