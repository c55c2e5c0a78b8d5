/*
 * Binds a form with an inscription, an RG and a password; only the password is validated, and the
 * other two accept any value, including null.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class AreaRestritaModel
    {
        [DisplayName("Inscrição")]
        public string Inscricao
        {
            get;
            set;
        }
        [DisplayName("RG")]
        public string RG
        {
            get;
            set;
        }
        /// <summary>
        /// Needs 8 to 90 characters, with at least one letter and one digit, all drawn from the
        /// allowed set: abc12345 passes, abcdefgh fails for lacking a digit.
        /// </summary>
        [Required(ErrorMessage = "Campo obrigatório.")]
        [StringLength(90, MinimumLength = 8, ErrorMessage = "Campo deve conter no mínimo 8 caracteres contendo letras e números.")]
        [RegularExpression(@"^(?=.*[A-Za-z])(?=.*\d)[A-Za-z\d!@#$%¨&?,._\-\+\*\/]{8,}$",
            ErrorMessage = "Senha deve possuir letras e números e no mínimo 8 caracteres.")]
        [DisplayName("Senha")]
        public string Senha
        {
            get;
            set;
        }
    }
}
