/*
 * Filter with the same six members as NaturezaOperacaoModel, a ModuloNaturezaOperacao value and
 * five strings. Unlike most filters here, it has no FiltroAtivoInativo situation.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.NaturezaOperacao
{
    public class NaturezaOperacaoFiltro : WKBaseFiltro
    {
        public ModuloNaturezaOperacao Modulos { get; set; }
        public string IdFilial { get; set; }
        public string Classificacao { get; set; }
        public string Nome { get; set; }
        public string DescricaoLegal { get; set; }
        public string CFOP { get; set; }
    }
}
