/*
 * Binds a restricted login with a required Inscricao and a required Senha of 8 to 90 characters.
 * No pattern checks the password's characters, so abcdefgh is accepted here.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class LoginRestritoModel
    {
        [Required(ErrorMessage = "Campo obrigatório.")]
        [DisplayName("Inscrição")]
        public string Inscricao
        {
            get;
            set;
        }
        [Required(ErrorMessage = "Campo obrigatório.")]
        [StringLength(90, MinimumLength = 8, ErrorMessage = "Campo deve conter no mínimo 8 caracteres contendo letras e números.")]
        [DisplayName("Senha")]
        public string Senha
        {
            get;
            set;
        }
    }
}
