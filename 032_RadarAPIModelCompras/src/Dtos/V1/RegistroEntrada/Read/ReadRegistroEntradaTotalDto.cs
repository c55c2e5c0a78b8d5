/*
 * Holds six double totals exactly as assigned, since nothing here derives ValorTotal or
 * ValorLiquido from Frete, Seguro or the other amounts.
 */
using System.Text.Json.Serialization;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaTotalDto
{
    public double Frete { get; set; }
    public double Seguro { get; set; }
    public double DespesasAcessoriais { get; set; }
    public double CustoConhecimentoTransporte { get; set; }
    public double ValorTotal { get; set; }
    public double ValorLiquido { get; set; }
}
