/*
 * Carries the current password and a new password typed twice for a password-change form; all
 * three are required and the confirmation must equal NovaSenha, with no strength rule.
 */
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class TrocarSenhaModel
    {
        [Required(ErrorMessage = "Campo obrigatório")]
        [Display(Name = "Senha Atual")]
        public string SenhaAtual { get; set; }

        [Required(ErrorMessage = "Campo obrigatório")]
        [Display(Name = "Nova Senha")]
        public string NovaSenha { get; set; }

        [Required(ErrorMessage = "Campo obrigatório")]
        [Compare("NovaSenha", ErrorMessage = "Senhas devem ser iguais")]
        [Display(Name = "Confirma Senha")]
        public string ConfirmaSenha { get; set; }
    }
}
