/*
 * Read model of one allocation line: account id, amount and percentage.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Read;

public record ReadRateioGerencialMovimentoEstoqueDto
{
    public string IdContaGerencial { get; set; }

    public double Valor { get; set; }

    public double Percentual { get; set; }
}
