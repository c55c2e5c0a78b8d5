/*
 * Extra data for a disassembly entry correction: the source item and a start and end date.
 */
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque.MotivoAjuste
{
    public class EntradaDesmonteMotivoAjuste
    {
        public ProdutoGradeModel ItemOrigem { get; set; }
        public DateOnly DataInicial { get; set; }
        public DateOnly DataFinal { get; set; }
    }
}
