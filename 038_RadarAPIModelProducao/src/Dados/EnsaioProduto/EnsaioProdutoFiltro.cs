/*
 * Test filter that adds a DateOnly date range and a nullable list of situations to WKBaseFiltro.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.EnsaioProduto
{
    public class EnsaioProdutoFiltro : WKBaseFiltro
    {
        public DateOnly DataInicial { get; set; }
        public DateOnly DataFinal { get; set; }
        public List<TipoSituacaoEnsaioProduto>? Situacoes { get; set; }
    }
}
