/*
 * Filter for CadastroRalviRia searches that adds one TipoProcesso criterion to those inherited
 * from WKBaseFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.RalviRia;

namespace Radar.API.Model.Empresarial.Dados.CadastroRalviRia
{
    public class CadastroRalviRiaFiltro : WKBaseFiltro
    {
        public TipoProcesso Processo { get; set; }
    }
}
