/*
 * Filter for GrupoMotivoPerdaDefeito queries; it adds only a Codigo string to WKBaseFiltro.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.GrupoMotivoPerdaDefeito
{
    public class GrupoMotivoPerdaDefeitoFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
    }
}
