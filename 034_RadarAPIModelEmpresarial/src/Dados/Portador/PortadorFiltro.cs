/*
 * Filter on the Numero, NomeFantasia and CodigoISPB strings plus a situation; RazaoSocial on
 * PortadorModel has no matching criterion.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.Portador
{
    public class PortadorFiltro : WKBaseFiltro
    {
        public string Numero { get; set; }
        public string NomeFantasia { get; set; }
        public string CodigoISPB { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
