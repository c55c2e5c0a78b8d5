/*
 * OperacaoProducao data model with code, name, detail, a TipoOperacaoProducao value and three bool
 * flags.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.OperacaoProducao
{
    public class OperacaoProducaoModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string Detalhe { get; set; }
        public TipoOperacaoProducao Tipo { get; set; }
        /// <summary>
        /// Two separate flags, both false until set, one for ordens de produção and one for
        /// recurso.
        /// </summary>
        public bool VisualizarApontamentosOrdensProducao { get; set; }
        public bool VisualizarApontamentosRecurso { get; set; }
        public bool Inativo { get; set; }
    }
}
