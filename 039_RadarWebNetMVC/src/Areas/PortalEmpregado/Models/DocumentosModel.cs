/*
 * Carries forty-two string properties grouped by document. None has a validation attribute and
 * every date is text, so the model only moves values between the data source and the view, and
 * empty or missing fields bind as null.
 */
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class DocumentosModel
    {
        /// <summary>
        /// Ctps number, series, state and issue date. The date is a string like every member here,
        /// so no date parsing happens at binding.
        /// </summary>
        public string Ctps
        {
            get;
            set;
        }
        public string SerieCtps
        {
            get;
            set;
        }
        public string UfCtps
        {
            get;
            set;
        }
        public string EmissaoCtps
        {
            get;
            set;
        }
        public string PisPasep
        {
            get;
            set;
        }
        /// <summary>
        /// TituloEleitoral with its zone and section, kept as strings so leading zeros in the
        /// numbers survive.
        /// </summary>
        public string TituloEleitoral
        {
            get;
            set;
        }
        public string ZonaTituloEleitoral
        {
            get;
            set;
        }

        public string SecaoTituloEleitoral
        {
            get;
            set;
        }
        /// <summary>
        /// CertReservista and its renewal, both free text.
        /// </summary>
        public string CertReservista
        {
            get;
            set;
        }
        public string RenovacaoCertReservista
        {
            get;
            set;
        }
        /// <summary>
        /// Cpf, then the Rg group (number, issuing body, state and issue date). No digit or
        /// check-digit validation is applied to either.
        /// </summary>
        public string Cpf
        {
            get;
            set;
        }
        public string Rg
        {
            get;
            set;
        }
        public string OrgaoRg
        {
            get;
            set;
        }
        public string UfRg
        {
            get;
            set;
        }
        public string EmissaoRg
        {
            get;
            set;
        }
        /// <summary>
        /// Cnh number, category and expiry, all as text.
        /// </summary>
        public string Cnh
        {
            get;
            set;
        }
        public string CategoriaCnh
        {
            get;
            set;
        }
        public string VencimentoCnh
        {
            get;
            set;
        }
        public string DataNaturalizacao
        {
            get;
            set;
        }
        /// <summary>
        /// Certidao civil block: type, Cartorio, book, page, registration, issue date, municipality
        /// and state. These are eight strings with no rule tying them together.
        /// </summary>
        public string TipoCertidaoCivil
        {
            get;
            set;
        }
        public string CartorioCertidaoCivil
        {
            get;
            set;
        }
        public string LivroCertidaoCivil
        {
            get;
            set;
        }
        public string FolhaCertidaoCivil
        {
            get;
            set;
        }
        public string MatriculaCertidaoCivil
        {
            get;
            set;
        }
        public string DataEmissaoCertidaoCivil
        {
            get;
            set;
        }
        public string MunicipioCertidaoCivil
        {
            get;
            set;
        }
        public string UFCertidaoCivil
        {
            get;
            set;
        }
        /// <summary>
        /// RIC block: number, issuing body, issue date, municipality and state.
        /// </summary>
        public string NumeroRIC
        {
            get;
            set;
        }
        public string OrgaoEmissorRIC
        {
            get;
            set;
        }
        public string DataExpedicaoRIC
        {
            get;
            set;
        }
        public string MunicipioRIC
        {
            get;
            set;
        }
        public string UFRIC
        {
            get;
            set;
        }
        /// <summary>
        /// Passport group: number, issuer, issue date, state and country.
        /// </summary>
        public string NumeroPassaporte
        {
            get;
            set;
        }
        public string EmissorPassaporte
        {
            get;
            set;
        }
        public string DataEmissaoPassaporte
        {
            get;
            set;
        }
        public string UFPassaporte
        {
            get;
            set;
        }
        public string PaisEmissaoPassaporte
        {
            get;
            set;
        }
        /// <summary>
        /// The remaining process, decree, card, arrival and validity fields are optional strings
        /// with no cross-checks, so a validity may be set without a card number.
        /// </summary>
        public string NumeroProcessoMTEEstrangeiros
        {
            get;
            set;
        }
        public string NumeroPortariaNaturalizacao
        {
            get;
            set;
        }
        public string CarteiraEstrangeira
        {
            get;
            set;
        }
        public string DataChegada
        {
            get;
            set;
        }
        public string ValidadeCarteiraEstrangeira
        {
            get;
            set;
        }
    }
}
