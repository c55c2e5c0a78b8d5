/*
 * Record derived from WKBaseParaDados that has no Inativo flag. Its Modulos, IdFilial,
 * Classificacao, Nome, DescricaoLegal and CFOP match its filter exactly.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.NaturezaOperacao
{
    public class NaturezaOperacaoModel : WKBaseParaDados
    {
        public ModuloNaturezaOperacao Modulos { get; set; }
        public string IdFilial { get; set; }
        public string Classificacao { get; set; }
        public string Nome { get; set; }
        public string DescricaoLegal { get; set; }
        public string CFOP { get; set; }
    }
}
