/*
 * Filter for GrupoEscala queries; it adds only a Codigo string to WKBaseFiltro.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.GrupoEscala
{
    public class GrupoEscalaFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
    }
}
