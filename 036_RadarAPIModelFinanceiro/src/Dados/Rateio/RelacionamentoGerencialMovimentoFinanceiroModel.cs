/*
 * Groups management allocation items under one accounting line; its only state is the
 * RateiosGerenciais list.
 */
namespace Radar.API.Model.Financeiro.Dados.Rateio
{
    public record RelacionamentoGerencialMovimentoFinanceiroModel
    {
        #region Atributos

        private List<RateioGerencialMovimentoFinanceiroModel> rateiosGerenciais;

        #endregion Atributos

        #region Propriedades

        public List<RateioGerencialMovimentoFinanceiroModel> RateiosGerenciais
        {
            get => rateiosGerenciais;
            // The setter stores the given list reference as is, null included, without copying it.
            set
            {
                rateiosGerenciais = value;

            }
        }

        #endregion Propriedades
    }
}
