/*
 * One entry and exit window of a schedule, with a tolerance time for each end.
 */
using System;

namespace Radar.API.Model.Producao.Dtos.V1.Horario;

public record ReadHorarioEntradaSaidaDto
{
    public TimeOnly HoraEntrada { get; set; }
    public TimeOnly HoraSaida { get; set; }
    public TimeOnly HoraToleranciaEntrada { get; set; }
    public TimeOnly HoraToleranciaSaida { get; set; }
}
