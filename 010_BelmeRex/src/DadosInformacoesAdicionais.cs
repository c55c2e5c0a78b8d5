/*
 * Holds seven text settings and notes behind get/set properties that store and return values
 * unchanged. Every field starts as an empty string, so reads before assignment return "" rather
 * than null, though assigning null still stores null.
 */
namespace BelmeRex
{
    class DadosInformacoesAdicionais
    {
        private string formatoImpressao = "";
        private string formatoEmissao = "";
        private string identificacaoAmbiente = "";
        private string finalidade = "";
        private string processoEmissao = "";
        private string infCpl = "";
        private string infAdFisco = "";
        public string FormatoImpressao
        {
            set { formatoImpressao = value; }
            get { return formatoImpressao; }
        }
        public string FormatoEmissao
        {
            set { formatoEmissao = value; }
            get { return formatoEmissao; }
        }
        public string TipoAmbiente
        {
            set { identificacaoAmbiente = value; }
            get { return identificacaoAmbiente; }
        }
        /// <summary>
        /// FinalidadeNFe is backed by a field named finalidade, the same name as a field in
        /// DadosCTE, but the two classes hold separate values.
        /// </summary>
        public string FinalidadeNFe
        {
            set { finalidade = value; }
            get { return finalidade; }
        }
        public string ProcessoEmissao
        {
            set { processoEmissao = value; }
            get { return processoEmissao; }
        }
        public string InformacaoContribuinte
        {
            set { infCpl = value; }
            get { return infCpl; }
        }
        public string InformacaoInteresseFisco
        {
            set { infAdFisco = value; }
            get { return infAdFisco; }
        }
    }
}
