/*
 * Message record derived from WKBaseParaDados with Codigo, Modulo, Texto and an Inativo flag,
 * matching its filter's fields.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Mensagem
{
    public class MensagemModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public ModuloMensagem Modulo { get; set; }
        public string Texto { get; set; }
        public bool Inativo { get; set; }
    }
}
