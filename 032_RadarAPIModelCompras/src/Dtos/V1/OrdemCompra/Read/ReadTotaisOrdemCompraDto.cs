/*
 * Read-side record holding the order totals as four doubles, each zero until set.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

public record ReadTotaisOrdemCompraDto
{
    public double Frete { get; set; }
    public double Seguro { get; set; }
    public double DespesasAcessorias { get; set; }
    public double ValorTotal { get; set; }
}
