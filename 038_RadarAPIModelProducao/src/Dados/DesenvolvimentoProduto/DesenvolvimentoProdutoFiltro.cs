/*
 * Query filter for product developments. It covers creation and delivery date ranges, cut-off
 * timestamps for submitted tests and for the submitted situation, a parent development id, and
 * lists of client, seller, representative, branch, project and product ids. DateOnly and DateTime
 * bounds default to MinValue when not set.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Producao.Dados.DesenvolvimentoProduto
{
    public class DesenvolvimentoProdutoFiltro : WKBaseFiltro
    {
        public DateOnly DataInicial { get; set; }
        public DateOnly DataFinal { get; set; }
        public DateOnly DataEntregaInicial { get; set; }
        public DateOnly DataEntregaFinal { get; set; }
        public DateTime DataHoraAlteracaoEnsaiosSubmetidos { get; set; }
        public DateTime DataHoraSituacaoSubmetido { get; set; }
        public string? IdDesenvolvimentoPrincipal { get; set; }
        public List<string>? IdsCliente { get; set; }
        public List<string>? IdsVendedor { get; set; }
        public List<string>? IdsRepresentante { get; set; }
        public List<string>? IdsEmpresasFilial { get; set; }
        public List<string>? IdsProjetos { get; set; }
        public List<ProdutoServicoModel>? Produtos { get; set; }
        public bool DesconsiderarProdutosSubordinados { get; set; }
        /// <summary>
        /// These values use the filter enum, whose numbers differ from the model's
        /// TipoSituacaoDesenvolvimentoProduto. For example, Pendente is 1 here and 2 there.
        /// </summary>
        public List<TipoSituacaoDesenvolvimentoProdutoFiltro>? Situacoes { get; set; }
    }
}
