/*
 * Filter for GrupoProjeto queries; it adds only a Codigo string to WKBaseFiltro.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.GrupoProjeto
{
    public class GrupoProjetoFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
    }
}
