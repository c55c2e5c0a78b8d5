/*
 * One situation inside a process. It links a situation id and a complementary-information id, and
 * holds a double deadline with percentage and final flags, plus predecessor ids.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoProcesso
{
    public class AcompanhamentoPedidoProcessoSituacao
    {
        public string IdSituacao { get; set; }
        public string IdInformacaoComplementar { get; set; }
        public double PrazoApontamento { get; set; }
        public bool PrazoEmPercentual { get; set; }
        public bool Final { get; set; }
        public List<string> IdPredecessores { get; set; }
    }
}
