/*
 * One management allocation item with an id, a management value, an allocation value and a
 * quantity. It is reached through
 * RelacionamentoGerencialMovimentoFinanceiroModel.RateiosGerenciais.
 */
namespace Radar.API.Model.Financeiro.Dados.Rateio
{
    public record RateioGerencialMovimentoFinanceiroModel
    {
        #region Atributos

        private string idGerencial;

        private double valorGerencial;
        private double valorRateio;

        /// <summary>
        /// Quantity is a double, so fractional quantities are kept as given; two items with the
        /// same id and numbers compare equal as records.
        /// </summary>
        private double quantidade;

        #endregion Atributos

        #region Propriedades

        public string IdGerencial
        {
            get => idGerencial;
            set => idGerencial = value;
        }

        public double ValorGerencial
        {
            get => valorGerencial;
            set => valorGerencial = value;
        }

        public double ValorRateio
        {
            get => valorRateio;
            set => valorRateio = value;
        }

        public double Quantidade
        {
            get => quantidade;
            set => quantidade = value;
        }

        #endregion Propriedades
    }
}
