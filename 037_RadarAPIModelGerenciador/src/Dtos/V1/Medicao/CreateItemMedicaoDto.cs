/*
 * Carries the input for creating one item: a date, a required IdServico, an optional IdExecutor,
 * discount and weight totals, a start and end time, and a quantity, checked by data annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Medicao;

public record CreateItemMedicaoDto
{
    [Required]
    public DateOnly Data { get; set; }

    /// <summary>
    /// Required rejects null and, by default, empty or whitespace strings; the null! initializer
    /// only silences the compiler's nullable warning.
    /// </summary>
    [Required]
    public string IdServico { get; set; } = null!;

    public string? IdExecutor { get; set; }

    public double DescontoTotal { get; set; }

    public double PesoBrutoTotal { get; set; }

    public double PesoTara { get; set; }

    [Required]
    public TimeOnly HoraInicial { get; set; }

    [Required]
    public TimeOnly HoraFinal { get; set; }

    [Required]
    public double Quantidade { get; set; }


}
