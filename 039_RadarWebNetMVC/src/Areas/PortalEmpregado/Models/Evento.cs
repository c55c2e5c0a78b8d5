/*
 * Holds a code plus three decimal amounts. Codigo is a ushort, so it ranges from 0 to 65535, and
 * nothing checks the decimals for sign or scale.
 */
using System.ComponentModel.DataAnnotations;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class Evento
    {
        public ushort Codigo
        {
            get;
            set;
        }
        public string Descricao
        {
            get;
            set;
        }
        public decimal Referencia
        {
            get;
            set;
        }
        public decimal Vencimento
        {
            get;
            set;
        }
        public decimal Desconto
        {
            get;
            set;
        }
    }
}
