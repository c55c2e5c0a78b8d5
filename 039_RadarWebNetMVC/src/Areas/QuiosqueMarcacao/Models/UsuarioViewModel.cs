/*
 * Holds the kiosk login form's company, code and password. Each is marked required with a
 * Portuguese message shown when validation fails.
 */
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.QuiosqueMarcacao.Models
{
    public class UsuarioViewModel
    {
        [Required(ErrorMessage = "Empresa é obrigatória.")]
        public string Empresa { get; set; }
        
        [Required(ErrorMessage = ("Código é obrigatório."))]
        public uint Codigo { get; set; }

        [Required(ErrorMessage = "Senha é obrigatória.")]
        public string Senha { get; set; }
    }
}
