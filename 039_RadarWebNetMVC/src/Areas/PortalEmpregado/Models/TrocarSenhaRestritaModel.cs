/*
 * Password-change form with the same required and matching rules as TrocarSenhaModel, plus a
 * strength rule on both new-password fields.
 */
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class TrocarSenhaRestritaModel
    {
        [Required(ErrorMessage = "Campo obrigatório")]
        [Display(Name = "Senha Atual")]
        public string SenhaAtual { get; set; }

        /// <summary>
        /// Accepts 8 to 90 characters with at least one ASCII letter and one digit, drawn only from
        /// letters, digits and the listed symbols; "abcdefg1" passes, "abcdefgh" fails for lack of
        /// a digit, and a space or an accented letter fails the character set.
        /// </summary>
        [Required(ErrorMessage = "Campo obrigatório")]
        [Display(Name = "Nova Senha")]
        [StringLength(90, MinimumLength = 8, ErrorMessage = "Campo deve conter no mínimo 8 caracteres.")]
        [RegularExpression(@"^(?=.*[A-Za-z])(?=.*\d)[A-Za-z\d!@#$%¨&?,._\-+*\/]{8,}$", ErrorMessage = "Senha deve possuir letras e números e no mínimo 8 caracteres.")]
        public string NovaSenha { get; set; }

        [Required(ErrorMessage = "Campo obrigatório")]
        [Compare("NovaSenha", ErrorMessage = "Senhas devem ser iguais")]
        [Display(Name = "Confirma Senha")]
        [StringLength(90, MinimumLength = 8, ErrorMessage = "Campo deve conter no mínimo 8 caracteres.")]
        [RegularExpression(@"^(?=.*[A-Za-z])(?=.*\d)[A-Za-z\d!@#$%¨&?,._\-+*\/]{8,}$", ErrorMessage = "Senha deve possuir letras e números e no mínimo 8 caracteres.")]
        public string ConfirmaSenha { get; set; }
    }
}
