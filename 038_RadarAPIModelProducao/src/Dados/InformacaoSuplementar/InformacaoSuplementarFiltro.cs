/*
 * Filter for InformacaoSuplementar queries by Codigo, Descricao, a TipoGrupoInformacaoSuplementar
 * value and a FiltroAtivoInativo situation.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Producao.Dados.InformacaoSuplementar
{
    public class InformacaoSuplementarFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public TipoGrupoInformacaoSuplementar Grupo { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
