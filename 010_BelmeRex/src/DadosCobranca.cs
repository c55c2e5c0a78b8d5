/*
 * Holds eight billing text values behind get/set properties that store and return each value
 * unchanged. Unlike most of the other data classes, every field starts as an empty string, so a
 * property read before any assignment returns "" rather than null. Assigning null still stores
 * null.
 */
namespace BelmeRex
{
    class DadosCobranca
    {
        private string IndicadorFormaPagamento = "";
        private string numeroFatura = "";
        private string valorFatura = "";
        private string valorFaturaLiquido = "";
        private string valorDesconto = "";
        private string numeroDuplicata = "";
        private string dataVencimentoDuplicata = "";
        private string valorDuplicata = "";
        public string FormaPagamento
        {
            set { IndicadorFormaPagamento = value; }
            get { return IndicadorFormaPagamento; }
        }
        /// <summary>
        /// The short property names nFat, vOrig, vLiq, vDesc, nDup, dVenc and vDup differ from
        /// their descriptive backing fields, so searching by field name will not find the public
        /// accessor.
        /// </summary>
        public string nFat
        {
            set { numeroFatura = value; }
            get { return numeroFatura; }
        }
        public string vOrig
        {
            set { valorFatura = value; }
            get { return valorFatura; }
        }
        public string vLiq
        {
            set { valorFaturaLiquido = value; }
            get { return valorFaturaLiquido; }
        }
        public string vDesc
        {
            set { valorDesconto = value; }
            get { return valorDesconto; }
        }
        public string nDup
        {
            set { numeroDuplicata = value; }
            get { return numeroDuplicata; }
        }
        public string dVenc
        {
            set { dataVencimentoDuplicata = value; }
            get { return dataVencimentoDuplicata; }
        }
        public string vDup
        {
            set { valorDuplicata = value; }
            get { return valorDuplicata; }
        }
    }
}
