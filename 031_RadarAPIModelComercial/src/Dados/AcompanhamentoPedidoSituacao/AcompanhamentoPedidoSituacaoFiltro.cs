/*
 * Query filter for situations that adds Codigo and Descricao to WKBaseFiltro, with no
 * active/inactive criterion.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoSituacao
{
    public class AcompanhamentoPedidoSituacaoFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
    }
}
