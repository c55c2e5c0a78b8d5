/*
 * Extra data for a disassembly exit correction: a start and end date.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque.MotivoAjuste
{
    public class SaidaDesmonteMotivoAjuste
    {
        public DateOnly DataInicial { get; set; }
        public DateOnly DataFinal { get; set; }
    }
}
