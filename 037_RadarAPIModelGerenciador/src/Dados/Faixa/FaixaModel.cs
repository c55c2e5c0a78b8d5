/*
 * Stores a named set of range rows tied to a service, with quantity flags and an origin setting.
 * FaixaModel holds the header and ItemFaixa holds each row.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Dados.Faixa
{
    public class FaixaModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string IdServico { get; set; }
        public bool BuscarQuantidade { get; set; }
        public FaixaOrigem Origem { get; set; }
        public bool QuantidadeProporcionalCadaFaixa { get; set; }
        public bool Inativo { get; set; }
        public List<ItemFaixa> Itens { get; set; }
    }

    /// <summary>
    /// ItemFaixa is a record, so two rows with equal De, Ate, Quantidade, Valor and ValorUnitario
    /// compare equal. Nothing here checks that De is at most Ate or that rows don't overlap, so
    /// rows 1–10 and 5–20 are both accepted.
    /// </summary>
    public record ItemFaixa
    {
        public int De { get; set; }
        public int Ate { get; set; }
        public int Quantidade { get; set; }
        public double Valor { get; set; }
        public double ValorUnitario { get; set; }
    }
}
