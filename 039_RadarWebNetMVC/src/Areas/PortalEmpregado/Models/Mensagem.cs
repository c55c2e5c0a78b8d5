/*
 * Binds a message form with recipients, a subject and an optional body.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class Mensagem
    {
        [Required(ErrorMessage = "Campo obrigatório.")]
        [DisplayName("Para: ")]
        [RegularExpression(@"^([a-zA-Z0-9_.+-]+@[a-zA-Z0-9-]+\.[a-zA-Z0-9-.]+)((;|; )[a-zA-Z0-9_.+-]+@[a-zA-Z0-9-]+\.[a-zA-Z0-9-.]+)*$",
           ErrorMessage = "E-mail com formato incorreto")]
        public string Para
        {
            get;
            set;
        }

        [Required(ErrorMessage = "Campo obrigatório.")]
        [DisplayName("Assunto: ")]
        public string Assunto
        {
            get;
            set;
        }
        [DisplayName("Mensagem: ")]
        public string Corpo
        {
            get;
            set;
        }
    }
}
