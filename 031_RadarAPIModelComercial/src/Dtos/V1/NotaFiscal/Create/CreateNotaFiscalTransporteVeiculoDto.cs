/*
 * A single transport vehicle entry, in which only the plate and ANTT lengths are capped.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;
using System.ComponentModel.DataAnnotations;

public record CreateNotaFiscalTransporteVeiculoDto
{
    public string IdVeiculo { get; set; }

    [MaxLength(8)]
    public string PlacaVeiculo { get; set; }

    public string UFVeiculo { get; set; }

    [MaxLength(20)]
    public string ANTTVeiculo { get; set; }
}
