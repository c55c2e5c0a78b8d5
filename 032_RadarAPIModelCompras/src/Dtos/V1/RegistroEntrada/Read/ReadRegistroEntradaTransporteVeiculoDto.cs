/*
 * Holds one vehicle's plate and state code for the transport list.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaTransporteVeiculoDto
{
    public string PlacaVeiculo { get; set; }
    public string UF { get; set; }
}
