/*
 * Filter derived from WKBaseFiltro that carries a message Codigo, a ModuloMensagem value and a
 * FiltroAtivoInativo situation choice.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.Mensagem
{
    public class MensagemFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        public ModuloMensagem Modulo { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
