/*
 * Holds text values in three plain container classes, each value kept in a private string field
 * behind a get/set property that adds no logic. Nothing here parses, converts, validates or links
 * values: a caller fills each property on its own and reads back exactly what it stored, null
 * included. The classes carry no access modifier, so C# makes them internal to the assembly, and
 * they share no state and no base type.
 */
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace BelmeRex
{
    #region Dados dos XML
    //Criação de classes para armazenar os dados.
    class DadosNFE
    {
        //identificação NFE
        private string chaveAcesso;

        /// <summary>
        /// The backing field has no initializer, so this property returns null until something is
        /// assigned, unlike most properties below, which start as an empty string. Callers that
        /// concatenate or call methods on it before setting it must allow for null.
        /// </summary>
        public string ChaveAcesso
        {
            get { return chaveAcesso; }
            set { chaveAcesso = value; }
        }

        /// <summary>
        /// Like chaveAcesso, this field starts as null rather than an empty string.
        /// </summary>
        private string versaoXML;

        public string VersaoXML
        {
            get { return versaoXML; }
            set { versaoXML = value; }
        }

        /// <summary>
        /// No property of the same name exposes this field; EstadoChaveAcesso further down reads
        /// and writes it. It also starts as null.
        /// </summary>
        private string cUF;

        /// <summary>
        /// Values stay text, so leading zeros survive: "001" is stored and returned as "001", where
        /// an int would have turned it into 1. Any numeric comparison or arithmetic needs parsing
        /// by the caller.
        /// </summary>
        private string modeloString = "";
        public string Modelo
        {
            get { return modeloString; }
            set { modeloString = value; }
        }

        private string serieString = "";
        public string Serie
        {
            get { return serieString; }
            set { serieString = value; }
        }

        /// <summary>
        /// Kept as a string with no length or digit check, so whatever the setter received,
        /// including spaces or null, is returned unchanged.
        /// </summary>
        private string numeroNota = "";
        public string NumeroNota
        {
            get { return numeroNota; }
            set { numeroNota = value; }
        }

        private string dataEmissao = "";
        public string DataEmissao
        {
            get { return dataEmissao; }
            set { dataEmissao = value; }
        }

        private string dataEntradaSaida = "";
        public string DataEntradaSaida
        {
            get { return dataEntradaSaida; }
            set { dataEntradaSaida = value; }
        }

        /// <summary>
        /// The property name differs from its field name. The amount is plain text, so its decimal
        /// separator and number of decimals are whatever was assigned, and nothing rounds or parses
        /// it here.
        /// </summary>
        private string valorTotalNF = "";
        public string ValorNF
        {
            get { return valorTotalNF; }
            set { valorTotalNF = value; }
        }

        private string consumidorFinal = "";
        public string ConsumidorFinal
        {
            get { return consumidorFinal; }
            set { consumidorFinal = value; }
        }

        private string processo = "";
        public string Processo
        {
            get { return processo; }
            set { processo = value; }
        }

        private string versaoProcesso = "";
        public string VersaoProcesso
        {
            get { return versaoProcesso; }
            set { versaoProcesso = value; }
        }

        private string tipoEmissao = "";
        public string TipoEmissao
        {
            get { return tipoEmissao; }
            set { tipoEmissao = value; }
        }

        private string finalidadeNfe = "";
        public string FinalidadeNFe
        {
            get { return finalidadeNfe; }
            set { finalidadeNfe = value; }
        }

        private string naturezaOperacao = "";
        public string NaturezaOperacao
        {
            get { return naturezaOperacao; }
            set { naturezaOperacao = value; }
        }

        private string tipoOperacao = "";
        public string TipoOperacao
        {
            get { return tipoOperacao; }
            set { tipoOperacao = value; }
        }

        /// <summary>
        /// Backs DigestValueNf, a property whose name differs from the field's.
        /// </summary>
        private string digestnf = "";
        public string DigestValueNf
        {
            get { return digestnf; }
            set { digestnf = value; }
        }

        /// <summary>
        /// Reads and writes cUF, which was declared near the top of the class. It returns null
        /// until it is assigned.
        /// </summary>
        public string EstadoChaveAcesso
        {
            get { return cUF; }
            set { cUF = value; }
        }

        /// <summary>
        /// Each field is stored on its own: assigning ChaveAcesso does not fill this property or
        /// EstadoChaveAcesso, so every part has to be set explicitly. Callers must use the property
        /// name exactly as written here.
        /// </summary>
        private string ultimoDigitoChave = "";
        public string UlitmoDigitoChave
        {
            get { return ultimoDigitoChave; }
            set { ultimoDigitoChave = value; }
        }
    }

    /// <summary>
    /// All fields start as an empty string, so reading a property that was never set gives ""
    /// rather than null, unless null is assigned explicitly.
    /// </summary>
    class DadosEmitente
    {
        private string razaoSocial = "";
        private string nomeFantasia = "";

        /// <summary>
        /// A single field serves the CPF_CNPJ property, and nothing checks which kind of number it
        /// holds or what its length or formatting is.
        /// </summary>
        private string cnpj_cpf = "";
        private string endereco = "";
        private string bairro = "";
        private string cep = "";
        private string nomemunicipio = "";
        private string codigomunicipio = "";
        private string telefone = "";
        private string siglaEstado = "";
        private string nomePais = "";
        private string codigoPais = "";

        private string inscricaoEstadual = "";
        private string inscricaoMunicipal = "";
        private string inscricaoEstadualSubstitutoTributario = "";
        /// <summary>
        /// Exposed through the MunicipioFatoGeradorICMS property; like every field in this class,
        /// it is free text.
        /// </summary>
        private string municipioFatoGeradorICMS = "";
        private string cnaeFiscal = "";
        private string codigoRegimeTributario = "";

        public string RazaoSocial
        {
            get { return razaoSocial; }
            set { razaoSocial = value; }
        }

        public string NomeFantasia
        {
            get { return nomeFantasia; }
            set { nomeFantasia = value; }
        }

        public string CPF_CNPJ
        {
            get { return cnpj_cpf; }
            set { cnpj_cpf = value; }
        }

        public string Endereco
        {
            get { return endereco; }
            set { endereco = value; }
        }

        public string Bairro
        {
            get { return bairro; }
            set { bairro = value; }
        }

        public string CEP
        {
            get { return cep; }
            set { cep = value; }
        }

        public string NomeMunicipio
        {
            get { return nomemunicipio; }
            set { nomemunicipio = value; }
        }

        public string CodigoMunicipio
        {
            get { return codigomunicipio; }
            set { codigomunicipio = value; }
        }

        public string Telefone
        {
            get { return telefone; }
            set { telefone = value; }
        }

        public string UF
        {
            get { return siglaEstado; }
            set { siglaEstado = value; }
        }

        public string NomePais
        {
            get { return nomePais; }
            set { nomePais = value; }
        }

        public string CodigoPais
        {
            get { return codigoPais; }
            set { codigoPais = value; }
        }

        public string InscricaoEstadual
        {
            get { return inscricaoEstadual; }
            set { inscricaoEstadual = value; }
        }

        public string InscricaoMunicipal
        {
            get { return inscricaoMunicipal; }
            set { inscricaoMunicipal = value; }
        }

        public string InscrEstadualSubsTributario
        {
            get { return inscricaoEstadualSubstitutoTributario; }
            set { inscricaoEstadualSubstitutoTributario = value; }
        }

        public string MunicipioFatoGeradorICMS
        {
            get { return municipioFatoGeradorICMS; }
            set { municipioFatoGeradorICMS = value; }
        }

        public string CNAE
        {
            get { return cnaeFiscal; }
            set { cnaeFiscal = value; }
        }

        public string CodigoRegimeTributario
        {
            get { return codigoRegimeTributario; }
            set { codigoRegimeTributario = value; }
        }
    }

    /// <summary>
    /// Many of its members have the same names as those in DadosEmitente, but the two classes share
    /// no base type or interface, so an instance of one cannot stand in for the other. Copying
    /// values between them means assigning each property by hand. This class adds Email and lacks
    /// the municipal registration, tax-regime and related fields.
    /// </summary>
    class DadosDestinatario
    {
        private string razaoSocial = "";
        private string nomeFantasia = "";
        private string cnpj_cpf = "";
        private string endereco = "";
        private string bairro = "";
        private string cep = "";
        private string nomemunicipio = "";
        private string codigomunicipio = "";
        private string telefone = "";
        private string siglaEstado = "";
        private string nomePais = "";
        private string codigoPais = "";
        private string email = "";
        /// <summary>
        /// Backs the InscricaoEstadual property, so code that assigns the property writes to this
        /// field.
        /// </summary>
        private string Ie = "";

        public string RazaoSocial
        {
            get { return razaoSocial; }
            set { razaoSocial = value; }
        }

        public string NomeFantasia
        {
            get { return nomeFantasia; }
            set { nomeFantasia = value; }
        }

        public string CPF_CNPJ
        {
            get { return cnpj_cpf; }
            set { cnpj_cpf = value; }
        }

        public string Endereco
        {
            get { return endereco; }
            set { endereco = value; }
        }

        public string Bairro
        {
            get { return bairro; }
            set { bairro = value; }
        }

        public string CEP
        {
            get { return cep; }
            set { cep = value; }
        }

        public string NomeMunicipio
        {
            get { return nomemunicipio; }
            set { nomemunicipio = value; }
        }

        public string CodigoMunicipio
        {
            get { return codigomunicipio; }
            set { codigomunicipio = value; }
        }

        public string Telefone
        {
            get { return telefone; }
            set { telefone = value; }
        }

        public string UF
        {
            get { return siglaEstado; }
            set { siglaEstado = value; }
        }

        public string NomePais
        {
            get { return nomePais; }
            set { nomePais = value; }
        }

        public string CodigoPais
        {
            get { return codigoPais; }
            set { codigoPais = value; }
        }

        /// <summary>
        /// Stored exactly as given, with no format check, so an empty or malformed address is
        /// accepted.
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        public string InscricaoEstadual
        {
            get { return Ie; }
            set { Ie = value; }
        }
    }
    #endregion
}
