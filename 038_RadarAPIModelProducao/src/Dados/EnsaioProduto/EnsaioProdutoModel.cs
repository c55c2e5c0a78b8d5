/*
 * Holds a product test record linked to a development by IdDesenvolvimento, with its situation,
 * its quality rating and the items it produced. Each item has a quantity, time, costs and a
 * technical-sheet flag.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.EnsaioProduto
{
    public class EnsaioProdutoModel : WKBaseParaDadosRalviRia
    {
        public string? Chave { get; set; }
        public DateTime Data { get; set; }
        public DateOnly DataInicio { get; set; }
        public DateOnly DataConclusao { get; set; }
        public string? IdDesenvolvimento { get; set; }
        /// <summary>
        /// Unit costs are decimal while CustoTotal is double, so combining them needs an explicit
        /// conversion.
        /// </summary>
        public decimal CustoUnitario { get; set; }
        public TipoSituacaoEnsaioProduto Situacao { get; set; }
        public TipoAvaliacaoQualidadeEnsaioProduto AvaliacaoQualidade { get; set; }
        public List<ProdutoEnsaioProduto>? Produtos { get; set; }
    }

    public class ProdutoEnsaioProduto
    {
        public string? IdItem { get; set; }
        public string? NomeItem { get; set; }
        public string? IdProdutoGerado { get; set; }
        public double Quantidade { get; set; }
        public string? IdUnidadeMedida { get; set; }
        public decimal TempoMinutos { get; set; }
        public double CustoTotal { get; set; }
        public decimal CustoUnitario { get; set; }
        public bool GeradaFichaTecnica { get; set; }
        public string? IdEnsaioOrigem { get; set; }
    }
}
