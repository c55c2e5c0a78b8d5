/*
 * Stores an incidence by code and name with its Parcelas, a list of ItemIncidencia that stays null
 * until assigned.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Dados.Incidencia
{
    public class IncidenciaModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public List<ItemIncidencia> Parcelas { get; set; }
    }
}
