/*
 * Start and end DateTimes for one process, without the TimeSpan that PrevisaoOrdemProducao has.
 */
using System;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class PrevisaoProcessoOrdemProducao
    {
        public DateTime Inicio { get; set; }
        public DateTime Conclusao { get; set; }
    }
}
