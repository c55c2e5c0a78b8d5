/*
 * Filter for GrupoHorario queries; it adds only a Codigo string to WKBaseFiltro.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.GrupoHorario
{
    public class GrupoHorarioFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
    }
}
