/*
 * Carries one selectable row with a ulong code, a name, a Filial and an admission date kept as
 * text, so no date parsing happens here.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class SelecaoEmpregadoModel
    {
        public ulong Codigo
        {
            get;
            set;
        }
        public string Nome
        {
            get;
            set;
        }
        public string Filial
        {
            get;
            set;
        }

        public string DataAdmissao
        {
            get;
            set;
        }
    }
}
