/*
 * Forecast for an order: start and end DateTimes plus a TimeSpan, none computed from the others.
 */
using System;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class PrevisaoOrdemProducao
    {
        public DateTime Inicio { get; set; }
        public DateTime Conclusao { get; set; }
        public TimeSpan TempoProducao { get; set; }
    }
}
