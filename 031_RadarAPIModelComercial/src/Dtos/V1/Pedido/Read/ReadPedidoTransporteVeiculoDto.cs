/*
 * One vehicle of an order's transport: id, plate, state (UF) and ANTT code.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoTransporteVeiculoDto
{
    public string IdVeiculo { get; set; }
    public string PlacaVeiculo { get; set; }
    public string UFVeiculo { get; set; }
    public string ANTTVeiculo { get; set; }
}
