/*
 * Extra data for an internal-production consumption correction: the finished product, the
 * substituted input, the production order, the movement, and a date range.
 */
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque.MotivoAjuste
{
    public class ConsumoProducaoInternaMotivoAjuste
    {
        public ProdutoGradeModel ProdutoAcabado { get; set; }
        public ProdutoGradeModel InsumoSubstituido { get; set; }
        public string IdOrdemProducao { get; set; }
        public string IdMovimentoEstoque { get; set; }
        public DateOnly DataInicial { get; set; }
        public DateOnly DataFinal { get; set; }
    }
}
