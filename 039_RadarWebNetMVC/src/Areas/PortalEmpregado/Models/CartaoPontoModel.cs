/*
 * Holds one listed entry as four plain strings, so ids and dates arrive already formatted and are
 * neither parsed nor validated.
 */
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class CartaoPontoModel
    {
        public string Id
        {
            get;
            set;
        }
        public string Competencia
        {
            get;
            set;
        }
        public string InicioPonto
        {
            get;
            set;
        }
        public string FinalPonto
        {
            get;
            set;
        }
    }
}
