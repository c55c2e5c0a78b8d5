/*
 * Describes the cargo volume for a new entry's transport: a count, optional kind and mark text,
 * and gross and net weights.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaTransporteVolumeDto
{
    public long Quantidade { get; set; }

    [MaxLength(60)]
    public string? Especie { get; set; }

    [MaxLength(18)]
    public string? Marca { get; set; }

    /// <summary>
    /// Both weights are plain doubles with no range checks, so they default to zero when omitted.
    /// </summary>
    public double PesoBruto { get; set; }

    public double PesoLiquido { get; set; }
} 
