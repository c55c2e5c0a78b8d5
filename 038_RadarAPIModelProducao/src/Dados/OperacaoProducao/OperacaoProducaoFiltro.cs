/*
 * Filter for OperacaoProducao queries; it adds only a FiltroAtivoInativo situation to
 * WKBaseFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Producao.Dados.OperacaoProducao
{
    public class OperacaoProducaoFiltro : WKBaseFiltro
    {
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
