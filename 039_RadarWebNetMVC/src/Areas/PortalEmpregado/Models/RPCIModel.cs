/*
 * Holds one listed RPCI item: id, Filial, payment date and Competencia, all plain strings that
 * arrive preformatted.
 */
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class RPCIModel
    {
        public string Id
        {
            get;
            set;
        }

        public string Filial
        {
            get;
            set;
        }

        public string DataPagamento
        {
            get;
            set;
        }

        public string Competencia
        {
            get;
            set;
        }
    }
}
