/*
 * Pairs a management account id with a quantity assigned to it.
 */
namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public class RateioGerencialCotacao
    {
        public string IdContaGerencial { get; set; }
        public double Quantidade { get; set; }
    }
}
