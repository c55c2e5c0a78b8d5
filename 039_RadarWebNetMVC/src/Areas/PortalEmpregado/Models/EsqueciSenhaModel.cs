/*
 * Binds a form with a company, a restricted-password flag, an inscription type and identifying
 * fields; only Empresa carries validation.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using WK.Radar.Objetos;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class EsqueciSenhaModel
    {
        /// <summary>
        /// AllowHtml lets markup past MVC request validation, so the regex is the only filter. It
        /// accepts letters including the À-ÿ range, digits, spaces and - _ . , ( ) &amp; ' : 'Acme
        /// &amp; Filhos' passes, '&lt;b&gt;' fails. RegularExpression does not check an empty
        /// value.
        /// </summary>
        [AllowHtml]
        [RegularExpression(@"^[a-zA-ZÀ-ÿ0-9\s\-_\.\,\(\)&']+$",
           ErrorMessage = "Empresa contém caracteres inválidos.")]
        public string Empresa
        {
            get;
            set;
        }
        public bool SenhaRestrita
        {
            get;
            set;
        }
        /// <summary>
        /// CPF ou CNPJ
        /// </summary>
        public TipoInscricao TipoInscricao
        {
            get;
            set;
        }
        #region Grades

        [DisplayName("Código: ")]
        public string Codigo
        {
            get;
            set;
        }
        [DisplayName("Inscrição: ")]
        public string Inscricao
        {
            get;
            set;
        }
        [DisplayName("RG: ")]
        public string RG
        {
            get;
            set;
        }
        [DisplayName("Sua senha será enviada para o endereço: ")]
        public string Email
        {
            get;
            set;
        }

        #endregion
    }
}
