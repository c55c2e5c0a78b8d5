/*
 * Vehicle input: PlacaVeiculo is limited to 8 characters and ANTTVeiculo to 20; UFVeiculo has no
 * limit here.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoTransporteVeiculoDto
{
    public string IdVeiculo { get; set; }

    [MaxLength(8)]
    public string PlacaVeiculo { get; set; }

    public string UFVeiculo { get; set; }

    [MaxLength(20)]
    public string ANTTVeiculo { get; set; }
}
