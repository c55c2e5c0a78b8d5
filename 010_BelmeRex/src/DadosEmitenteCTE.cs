/*
 * Holds twelve text values for one party behind get/set properties that store and return each
 * value unchanged. The fields have no initializers, so unset ones read as null. Its first eleven
 * properties have the same names as in the destinatario, expedidor, recebedor, remetente and
 * tomador classes. The classes share no base type, so any change to that common set has to be
 * repeated in each file.
 */
namespace BelmeRex
{
    class DadosEmitenteCTE
    {
        private string nome;
        private string fantasia;
        private string cnpj;
        private string inscricaoestadual;
        private string endereco;
        private string bairro;
        private string fone;
        private string cep;
        private string municipio;
        private string ufmunicipio;
        private string pais;
        private string codigoRegime;
        public string RazaoSocial
        {
            get { return nome; }
            set { nome = value; }
        }

        public string NomeFantasia
        {
            get { return fantasia; }
            set { fantasia = value; }
        }

        /// <summary>
        /// CNPJ and CEP are kept as strings, so leading zeros and any punctuation the caller
        /// includes are preserved untouched.
        /// </summary>
        public string CNPJ
        {
            get { return cnpj; }
            set { cnpj = value; }
        }

        public string InscricaoEstadual
        {
            get { return inscricaoestadual; }
            set { inscricaoestadual = value; }
        }

        public string Logradouro
        {
            get { return endereco; }
            set { endereco = value; }
        }

        public string Bairro
        {
            get { return bairro; }
            set { bairro = value; }
        }

        public string Telefone
        {
            get { return fone; }
            set { fone = value; }
        }

        public string CEP
        {
            get { return cep; }
            set { cep = value; }
        }

        public string Cidade
        {
            get { return municipio; }
            set { municipio = value; }
        }

        public string SiglaEstado
        {
            get { return ufmunicipio; }
            set { ufmunicipio = value; }
        }

        public string Pais
        {
            get { return pais; }
            set { pais = value; }
        }
        /// <summary>
        /// RegimeTributario, backed by codigoRegime, is the only member here beyond the common
        /// party set.
        /// </summary>
        public string RegimeTributario
        {
            get { return codigoRegime; }
            set { codigoRegime = value; }
        }

    }
}
