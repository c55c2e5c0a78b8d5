/*
 * Describes one consumed input when a production entry is created: the input item, the quantity
 * used, its stock balance and the item it replaced.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Producao.Dtos.V1.Apontamento.Create;

public record CreateInsumoConsumidoApontamentoDto
{
    public ProdutoGradeDto Insumo { get; set; }
    public double Quantidade { get; set; }
    public CreateSaldoEstoqueInsumoConsumidoDto SaldoEstoque { get; set; }
    public ProdutoGradeDto InsumoSubstituido { get; set; }
}
