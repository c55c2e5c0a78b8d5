/*
 * Carries two unsigned ids and four period fields. The periods are plain strings, so whoever fills
 * the model formats them, and nothing here parses or checks them.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class CalculoFeriasModel
    {
        public uint IdFerias
        {
            get;
            set;
        }

        public uint IdCalculoFerias
        {
            get;
            set;
        }
        public string PeriodoAquisitivo
        {
            get;
            set;
        }
        public string PeriodoConcessivo
        {
            get;
            set;
        }
        public string PeriodoGozo
        {
            get;
            set;
        }
        public string PeriodoAbono
        {
            get;
            set;
        }
    }
}
