/*
 * Situation data record holding only Codigo and Descricao. Unlike the process and flow models, it
 * has no Inativo flag.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoSituacao
{
    public class AcompanhamentoPedidoSituacaoModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
    }
}
