/*
 * Holds a date range as two unchecked strings; no format or order is enforced.
 */
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class ConsultaPontoModel
    {
        public string DataInicial
        {
            get;
            set;
        }
        public string DataFinal
        {
            get;
            set;
        }
    }
}
