/*
 * Filter with Codigo, a TipoPlanoGerencialFiltro, Classificacao and a FiltroAtivoInativo
 * situation; like PlanoContabilFiltro, it has no Nome.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.PlanoGerencial
{
    public class PlanoGerencialFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        public TipoPlanoGerencialFiltro Tipo { get; set; }
        public string Classificacao { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }        
    }
}
