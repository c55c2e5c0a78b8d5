/*
 * Filter criteria for FluxoProcesso queries, narrowing by Codigo, IdTipoOrdemProducao and a
 * FiltroAtivoInativo situation.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Producao.Dados.FluxoProcesso
{
    public class FluxoProcessoFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        public string IdTipoOrdemProducao { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
