/*
 * Adds an optional CampoRalviRiaModel list to the shared data base class.
 */
using Radar.API.Model.Dados.RalviRia;


namespace Radar.API.Model.Core
{
    public abstract class WKBaseParaDadosRalviRia
        : WKBaseParaDados
    {
        public List<CampoRalviRiaModel>? ListaRalviRia { get; set; }
    }
}
