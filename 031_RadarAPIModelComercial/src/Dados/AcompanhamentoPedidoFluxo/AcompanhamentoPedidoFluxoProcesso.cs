/*
 * A process inside a flow, given by its id plus the ids of its predecessors. IdPredecessores is
 * null until assigned.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoFluxo
{
    public class AcompanhamentoPedidoFluxoProcesso
    {
        public string IdProcesso { get; set; }
        public List<string> IdPredecessores { get; set; }
    }
}
