/*
 * Holds one transport vehicle; same fields as ReadNotaFiscalTransporteVeiculoDto, all as strings.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido;

public class PedidoTransporteVeiculo
{
    public string IdVeiculo { get; set; }
    public string PlacaVeiculo { get; set; }
    public string UFVeiculo { get; set; }
    public string ANTTVeiculo { get; set; }
}
