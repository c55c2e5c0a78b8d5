/*
 * One vehicle in the transport list: a plate of up to 8 characters and a state code of up to 2.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaTransporteVeiculoDto
{
    [MaxLength(8)]
    public string PlacaVeiculo { get; set; } = null!;

    [MaxLength(2)]
    public string UF { get; set; } = null!;
} 
