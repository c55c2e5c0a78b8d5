/*
 * Carries the totals of an entry record as doubles; none is computed from the others here.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;
public record CreateRegistroEntradaTotalDto
{
    public double Frete { get; set; }
    public double Seguro { get; set; }
    public double DespesasAcessoriais { get; set; }
    public double CustoConhecimentoTransporte { get; set; }
    public double ValorTotal { get; set; }
    public double ValorLiquido { get; set; }
}
