/*
 * Wraps a list of RegistroEntradaItemRateioGerencial. The list starts null, and record equality
 * compares it by reference, not by its items.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public record RegistroEntradaRelacionamentoGerencial
    {
        private List<RegistroEntradaItemRateioGerencial> _RateiosGerenciais;
        public List<RegistroEntradaItemRateioGerencial> RateiosGerenciais
        {
            get => _RateiosGerenciais;
            set => _RateiosGerenciais = value;
        }
    }
}
