/*
 * Describes one item line of a returned Medicao: its date, service and executor identifiers,
 * weight and discount totals, start and end times, and quantity.
 */
using System;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Medicao;

public record ReadItemMedicaoDto
{
    public DateOnly Data { get; set; }
    public string? IdServico { get; set; }
    public string? IdExecutor { get; set; }
    public double DescontoTotal { get; set; }
    public double PesoBrutoTotal { get; set; }
    public double PesoTara { get; set; }
    public TimeOnly HoraInicial { get; set; }
    public TimeOnly HoraFinal { get; set; }
    public double Quantidade { get; set; }
}
