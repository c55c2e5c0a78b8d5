/*
 * One management apportionment: a management account id paired with its percentage.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create;

public record CreateRateioGerencialMovimentoEstoqueDto 
{
    public string IdContaGerencial { get; set; }
    public double Percentual { get; set; }
}
