/*
 * Holds an order's volume data; quantity and weights are nullable decimals so they can stay unset.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido;

public class PedidoVolume
{
    public decimal? Quantidade { get; set; }
    public string Especie { get; set; }
    public string Marca { get; set; }
    public string NumeroInicial { get; set; }
    public decimal? PesoBruto { get; set; }
    public decimal? PesoLiquido { get; set; }
}
