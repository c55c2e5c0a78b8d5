/*
 * Plain totals record in which ValorTotal is stored, not computed from the other fields.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra;

public record TotaisOrdemCompra
{
    public double Frete { get; set; }
    public double Seguro { get; set; }
    public double DespesasAcessorias { get; set; }
    public double ValorTotal { get; set; }
}
