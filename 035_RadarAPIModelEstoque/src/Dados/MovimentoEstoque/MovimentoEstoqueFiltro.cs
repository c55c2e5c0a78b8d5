/*
 * Query criteria for stock movements: a date range, a change timestamp, stock type, origin and
 * operation, branch, locations, document, products, lot number and volume.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    public class MovimentoEstoqueFiltro : WKBaseFiltro
    {
        /// <summary>
        /// DateOnly is a value type, so an unset date is DateOnly.MinValue rather than null.
        /// </summary>
        public DateOnly DataInicial { get; set; }
        public DateOnly DataFinal { get; set; }

        /// <summary>
        /// Somente movimentos alterados posterior à data-hora base informada.
        /// </summary>
        public DateTime DataHoraBaseAlteracao { get; set; }
        /// <summary>
        /// These three enums are [Flags], so one filter value can combine several kinds, e.g.
        /// Operacao Entrada|Saida = 4|2048 = 2052.
        /// </summary>
        public TipoEstoqueMovimentoEstoque TipoEstoque { get; set; }
        public TipoOrigemMovimentoEstoque Origem { get; set; }
        public TipoOperacaoMovimentoEstoque Operacao { get; set; }
        public string IdFilial { get; set; }
        public string IdLocal { get; set; }
        public string IdLocalDestino { get; set; }
        public string NumeroDocumento { get; set; }
        public List<ProdutoServicoModel> Produtos { get; set; }
        public string NumeroLote { get; set; }
        public string Volume { get; set; }
    }
}
