/*
 * Search criteria for ranges by code, name and active state, added to WKBaseFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Gerenciador.Dados.Faixa
{
    public class FaixaFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
