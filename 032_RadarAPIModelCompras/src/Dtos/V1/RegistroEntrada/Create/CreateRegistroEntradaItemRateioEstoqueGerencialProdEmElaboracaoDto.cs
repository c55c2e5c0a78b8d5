/*
 * Pairs an IdContaGerencial with a Quantidade, and lists of these fill
 * RateiosGerenciaisProdEmElaboracao.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create
{
    public record CreateRegistroEntradaItemRateioEstoqueGerencialProdEmElaboracaoDto
    {
        public string IdContaGerencial { get; set; }
        public double Quantidade { get; set; }
    }
}
