/*
 * Read model for one bank account entry, extending ReadDtoBase with branch, account number, their
 * check digits, account type, CPF/CNPJ and an automatic-debit code. The MaxLength attributes set
 * upper bounds that DataAnnotations validation checks on those strings.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.InformacaoBancaria
{
    public record ReadInformacaoBancariaDto : ReadDtoBase
    {
        [MaxLength(11)]
        public string Codigo { get; set; }
        public string IdTELVOZO { get; set; }
        public string IdPortador { get; set; }
        [MaxLength(10)]
        public string Agencia { get; set; }
        [MaxLength(4)]
        public string DigitoAgencia { get; set; }
        [MaxLength(14)]
        public string ContaBancaria { get; set; }
        [MaxLength(4)]
        public string DigitoContaBancaria { get; set; }
        public TipoContaBancariaDto TipoConta { get; set; }
        [MaxLength(18)]
        public string CPFCNPJ { get; set; }
        [MaxLength(12)]
        public string CodigoDebitoAutomatico { get; set; }
        /// <summary>
        /// ContaPadrao and Inativo are independent flags, so nothing in this type stops an account
        /// from being both the default and inactive.
        /// </summary>
        public bool ContaPadrao { get; set; }
        public bool Inativo { get; set; }
    }
}
