/*
 * One managerial account line, holding both a percentage and a value.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    public class RateioGerencialMovimentoEstoque
    {
        public string IdContaGerencial { get; set; }
        public double Percentual { get; set; }
        public double Valor { get; set; }
    }
}
