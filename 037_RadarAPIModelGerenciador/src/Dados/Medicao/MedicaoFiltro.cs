/*
 * Search criteria for measurements by month-year range, measurement date range, branch, client,
 * contract and number.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Types;

namespace Radar.API.Model.Gerenciador.Dados.Medicao
{
    public class MedicaoFiltro : WKBaseFiltro
    {
        public MonthYear MesAnoInicial { get; set; }
        public MonthYear MesAnoFinal { get; set; }
        /// <summary>
        /// These DateOnly bounds are not nullable, so an unset bound holds DateOnly.MinValue.
        /// </summary>
        public DateOnly DataMedicaoInicial { get; set; }
        public DateOnly DataMedicaoFinal { get; set; }
        public string IdFilial { get; set; }
        public string IdCliente { get; set; }
        public string IdContrato { get; set; }
        public string Numero { get; set; }
    }
}
