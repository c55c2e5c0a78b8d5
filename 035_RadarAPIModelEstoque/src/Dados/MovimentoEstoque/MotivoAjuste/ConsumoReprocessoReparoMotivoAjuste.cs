/*
 * Extra data for a rework or repair consumption correction: production order, movement and a start
 * and end date.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque.MotivoAjuste
{
    public class ConsumoReprocessoReparoMotivoAjuste
    {
        public string IdOrdemProducao { get; set; }
        public string IdMovimentoEstoque { get; set; }
        public DateOnly DataInicial { get; set; }
        public DateOnly DataFinal { get; set; }
    }
}
