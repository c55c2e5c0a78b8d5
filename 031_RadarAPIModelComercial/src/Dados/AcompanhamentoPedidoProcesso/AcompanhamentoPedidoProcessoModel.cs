/*
 * Process data record with a code, a description and an Inativo flag. Situacoes holds
 * AcompanhamentoPedidoProcessoSituacao entries and is null unless assigned.
 */
using Radar.API.Model.Core;
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoProcesso
{
    public class AcompanhamentoPedidoProcessoModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public bool Inativo { get; set; }
        public List<AcompanhamentoPedidoProcessoSituacao> Situacoes { get; set; }
    }
}
