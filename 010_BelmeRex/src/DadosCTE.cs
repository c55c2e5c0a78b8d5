/*
 * Holds fourteen text values for one CTE record as private string fields. Each is exposed through
 * a get/set property that stores and returns the value unchanged, with nothing parsed, checked or
 * trimmed. No field has an initializer, so any property not yet set reads back as null. Several
 * properties wrap fields with a different name, so renaming one side does not rename the other.
 */
namespace BelmeRex
{
    class DadosCTE
    {
        private string chaveAcesso;
        private string numeroNota;
        private string serie;
        private string dataEmissao;
        private string modal;
        private string tipoServico;
        private string finalidade;
        private string Forma;
        private string cfop;
        private string descricao;
        private string digest;
        private string InicioPres;
        private string FimPrest;
        private string IndToma;
        public string ChaveAcesso
        {
            get { return chaveAcesso; }
            set { chaveAcesso = value; }
        }

        public string NumeroNota
        {
            get { return numeroNota; }
            set { numeroNota = value; }
        }

        public string Serie
        {
            get { return serie; }
            set { serie = value; }
        }

        /// <summary>
        /// DataEmissao is text, not a DateTime, so whatever format the caller stores comes back as
        /// is and no date checks apply.
        /// </summary>
        public string DataEmissao
        {
            get { return dataEmissao; }
            set { dataEmissao = value; }
        }

        public string Modal
        {
            get { return modal; }
            set { modal = value; }
        }

        public string TipoServico
        {
            get { return tipoServico; }
            set { tipoServico = value; }
        }

        public string Finalidade
        {
            get { return finalidade; }
            set { finalidade = value; }
        }

        /// <summary>
        /// FormaFinalidade reads and writes the field named Forma, not finalidade, so Finalidade
        /// and FormaFinalidade hold two separate values.
        /// </summary>
        public string FormaFinalidade
        {
            get { return Forma; }
            set { Forma= value; }
        }

        public string CFOP
        {
            get { return cfop; }
            set { cfop = value; }
        }

        /// <summary>
        /// Natureza is backed by the field descricao, and DigestValue by digest.
        /// </summary>
        public string Natureza
        {
            get { return descricao; }
            set { descricao = value; }
        }

        public string DigestValue
        {
            get { return digest; }
            set { digest = value; }
        }

        public string InicioPrestacao
        {
            get { return InicioPres; }
            set { InicioPres = value; }
        }

        public string FimPrestacao
        {
            get { return FimPrest; }
            set { FimPrest = value; }
        }

        public string IndicadorTomador
        {
            get { return IndToma; }
            set { IndToma = value; }
        }       

    }
}
