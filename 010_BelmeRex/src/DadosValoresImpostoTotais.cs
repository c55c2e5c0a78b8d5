/*
 * Holds nine tax and amount values as strings behind pass-through properties. The fields have no
 * initializers, so unset values read as null. Nothing here computes one value from another, so
 * keeping them consistent is up to whoever sets them.
 */
namespace BelmeRex
{
    class DadosValoresImpostoTotais
    {
        private string valorPres;
        private string valorRece;
        private string cst;
        private string percentBC;
        private string valorCre;
        private string baseICMS;
        private string aliquoICMS;
        private string valorICMS;
        private string valorTotalTitulo;
        public string ValorTotalPrestacao
        {
            get { return valorPres; }
            set { valorPres = value; }
        }
        public string ValorTotalReceber
        {
            get { return valorRece; }
            set { valorRece = value; }
        }
        public string CSTImposto
        {
            get { return cst; }
            set { cst = value; }
        }
        /// <summary>
        /// PercentualBCImposto is a string, so any percent sign or decimal separator is stored
        /// exactly as given.
        /// </summary>
        public string PercentualBCImposto
        {
            get { return percentBC; }
            set { percentBC = value; }
        }
        public string ValorCreditoImposto
        {
            get { return valorCre; }
            set { valorCre = value; }
        }
        public string BaseCalculoImposto
        {
            get { return baseICMS; }
            set { baseICMS = value; }
        }
        /// <summary>
        /// AliquotaImposto and ValorImposto wrap fields named aliquoICMS and valorICMS, and
        /// BaseCalculoImposto wraps baseICMS, while the property names themselves are generic.
        /// </summary>
        public string AliquotaImposto
        {
            get { return aliquoICMS; }
            set { aliquoICMS = value; }
        }
        public string ValorImposto
        {
            get { return valorICMS; }
            set { valorICMS = value; }
        }
        public string ValorTituloImposto
        {
            get { return valorTotalTitulo; }
            set { valorTotalTitulo = value; }
        }
    }
}
