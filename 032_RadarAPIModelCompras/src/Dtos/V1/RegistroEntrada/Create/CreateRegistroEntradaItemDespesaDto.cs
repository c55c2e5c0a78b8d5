/*
 * Holds four per-item expense amounts as unvalidated doubles, each defaulting to zero when not
 * set.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaItemDespesaDto
{
    public double Frete { get; set; }

    public double Seguro { get; set; }

    public double DespesasAcessorias { get; set; }

    public double CustoFreteConhecimentoTransporte { get; set; }
}
