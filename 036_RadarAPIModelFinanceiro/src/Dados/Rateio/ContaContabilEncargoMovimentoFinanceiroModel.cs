/*
 * Holds one accounting charge entry of a financial movement: account and branch ids, charge type,
 * accounting value and a list of management relationships. Record equality compares each private
 * field. The list field compares by reference, so two entries whose lists are equal but separate
 * instances are not equal.
 */
namespace Radar.API.Model.Financeiro.Dados.Rateio
{
    public record ContaContabilEncargoMovimentoFinanceiroModel
    {
        #region Atributos

        private string idContabil;
        private string idFilial;

        private TipoEncargo tipoEncargo;

        private double valorContabil;

        /// <summary>
        /// A with-expression copies only this reference, so the copy and the original share and
        /// change the same list.
        /// </summary>
        private List<RelacionamentoGerencialMovimentoFinanceiroModel> relacionamentosGerenciais;

        #endregion Atributos

        #region Propriedades

        public string IdContabil
        {
            get => idContabil;
            set => idContabil = value;
        }

        public string IdFilial
        {
            get => idFilial;
            set => idFilial = value;
        }

        public TipoEncargo TipoEncargo
        {
            get => tipoEncargo;
            set => tipoEncargo = value;
        }

        public double ValorContabil
        {
            get => valorContabil;
            set => valorContabil = value;
        }

        public List<RelacionamentoGerencialMovimentoFinanceiroModel> RelacionamentosGerenciais
        {
            get => relacionamentosGerenciais;
            set => relacionamentosGerenciais = value;
        }

        #endregion Propriedades
    }
}
