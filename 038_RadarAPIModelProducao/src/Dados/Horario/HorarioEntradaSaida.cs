/*
 * Record of four TimeOnly values; as a record, two entries with equal times compare equal, and
 * HorarioModel keeps a list of them.
 */
using System;

namespace Radar.API.Model.Producao.Dados.Horario
{
    public record HorarioEntradaSaida
    {
        public TimeOnly HoraEntrada { get; set; }
        public TimeOnly HoraSaida { get; set; }
        public TimeOnly HoraToleranciaEntrada { get; set; }
        public TimeOnly HoraToleranciaSaida { get; set; }
    }
}
