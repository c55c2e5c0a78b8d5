/*
 * Read-side record of an item's expense amounts: freight, insurance, accessory expenses and
 * transport-document freight cost.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaItemDespesaDto
{
    public double Frete { get; set; }
    public double Seguro { get; set; }
    public double DespesasAcessorias { get; set; }
    public double CustoFreteConhecimentoTransporte { get; set; }
}
