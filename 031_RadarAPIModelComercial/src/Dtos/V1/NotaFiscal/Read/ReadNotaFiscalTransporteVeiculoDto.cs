/*
 * Returns one transport vehicle as strings, matching PedidoTransporteVeiculo field for field.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalTransporteVeiculoDto
{
    public string IdVeiculo { get; set; }

    public string PlacaVeiculo { get; set; }

    public string UFVeiculo { get; set; }

    public string ANTTVeiculo { get; set; }
}
