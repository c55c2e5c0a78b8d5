/*
 * Extra data for an internal production correction: production order and a start and end date.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque.MotivoAjuste
{
    public class ProducaoInternaMotivoAjuste
    {
        public string IdOrdemProducao { get; set; }
        public DateOnly DataInicial { get; set; }
        public DateOnly DataFinal { get; set; }
    }
}
