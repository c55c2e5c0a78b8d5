/*
 * Describes the input for one ContaContabil entry of a Rateio: the account and filial ids, the
 * ValorContabil amount, an optional Historico, and nested RelacionamentosGerenciais.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Financeiro.Dtos.V1.Rateio;
public record CreateContaContabilMovimentoFinanceiroDto
{
    /// <summary>
    /// Required rejects a null or empty string when the DTO is validated.
    /// </summary>
    [Required]
    public string? IdContabil { get; set; }
    [Required]
    public string? IdFilial { get; set; }
    public CreateHistoricoMovimentoDto? Historico { get; set; }
    [Required]
    public double ValorContabil { get; set; }
    public CreateRelacionamentoGerencialMovimentoFinanceiroDto[]? RelacionamentosGerenciais { get; set; }
}
