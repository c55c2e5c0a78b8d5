/*
 * Search criteria for incidences by code alone, added to WKBaseFiltro.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Dados.Incidencia
{
    public class IncidenciaFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
    }
}
