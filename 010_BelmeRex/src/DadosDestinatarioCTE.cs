/*
 * Holds twelve text values describing one party behind pass-through get/set properties, with no
 * checks or formatting: name, trade name, registration numbers, address and contact. The fields
 * have no initializers, so unset values read as null. The first eleven properties match, name for
 * name, those of the emitente, expedidor, recebedor, remetente and tomador classes. There is no
 * shared base type or interface, so code that fills or prints parties must handle each class
 * separately.
 */
namespace BelmeRex
{
    class DadosDestinatarioCTE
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
        private string suframa;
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
        /// InscricaoSuframa is the one member this class has beyond the common party set, and it is
        /// backed by the field suframa.
        /// </summary>
        public string InscricaoSuframa
        {
            get { return suframa; }
            set { suframa = value; }
        }

    }
}
