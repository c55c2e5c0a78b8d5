/*
 * Carries address and contact data as twelve strings with no validation, so Cep, phone and Email
 * values are stored exactly as received, mask characters included.
 */
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class EnderecoModel
    {
        public string Endereco
        {
            get;
            set;
        }
        public string Numero
        {
            get;
            set;
        }
        public string Complemento
        {
            get;
            set;
        }
        public string Bairro
        {
            get;
            set;
        }
        public string Cep
        {
            get;
            set;
        }
        public string AlteracaoEndereco
        {
            get;
            set;
        }
        public string Telefone
        {
            get;
            set;
        }
        public string Celular
        {
            get;
            set;
        }
        public string Email
        {
            get;
            set;
        }
        /// <summary>
        /// CEPCaixaPostal and NumeroCaixaPostal form a second block, separate from Cep and Numero
        /// above.
        /// </summary>
        public string CEPCaixaPostal
        {
            get;
            set;
        }
        public string NumeroCaixaPostal
        {
            get;
            set;
        }

        /// <summary>
        /// EnderecoResidencial is an extra string, independent of the split fields, and nothing
        /// keeps it in sync with them.
        /// </summary>
        public string EnderecoResidencial
        {
            get;
            set;
        }
    }
}
