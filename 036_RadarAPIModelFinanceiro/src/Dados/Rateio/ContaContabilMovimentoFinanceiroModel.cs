/*
 * One accounting line of a financial movement's allocation: account and branch ids, accounting and
 * allocation values, a sequential entry number, a charge type, a history and the management
 * relationships. Each property only reads or writes its private field with no checks, so null ids
 * or lists and any double values pass through. Record equality compares all eight fields; the
 * history uses its own Equals and the list matches only the same instance.
 */
using Radar.API.Model.Dados.HistoricoMovimento;

namespace Radar.API.Model.Financeiro.Dados.Rateio
{
    public record ContaContabilMovimentoFinanceiroModel
    {
        #region Atributos

        private string idContabil;
        private string idFilial;

        private double valorContabil;
        private double valorRateio;

        /// <summary>
        /// ulong keeps the sequence number non-negative, up to 18,446,744,073,709,551,615.
        /// </summary>
        private ulong numeroSequencialLancamento;
        private TipoEncargo tipoEncargo;

        private HistoricoMovimentoModel historico;

        /// <summary>
        /// Each relationship holds its own RateiosGerenciais list, giving a two-level tree under
        /// this account line.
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

        public double ValorContabil
        {
            get => valorContabil;
            set => valorContabil = value;
        }

        public double ValorRateio
        {
            get => valorRateio;
            set => valorRateio = value;
        }

        public ulong NumeroSequencialLancamento
        {
            get => numeroSequencialLancamento;
            set => numeroSequencialLancamento = value;
        }

        public TipoEncargo TipoEncargo
        {
            get => tipoEncargo;
            set => tipoEncargo = value;
        }

        public HistoricoMovimentoModel Historico
        {
            get => historico;
            set => historico = value;
        }

        public List<RelacionamentoGerencialMovimentoFinanceiroModel> RelacionamentosGerenciais
        {
            get => relacionamentosGerenciais;
            set => relacionamentosGerenciais = value;
        }

        #endregion Propriedades
    }
}
