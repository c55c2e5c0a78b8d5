/*
 * Query filter that adds Codigo, Descricao and a FiltroAtivoInativo Situacao to the criteria
 * WKBaseFiltro already carries.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoProcesso
{
    public class AcompanhamentoPedidoProcessoFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
