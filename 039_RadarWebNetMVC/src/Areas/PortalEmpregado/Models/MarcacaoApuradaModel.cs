using System;
using System.ComponentModel.DataAnnotations;
using WK;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class MarcacaoApuradaModel
    {
        /// <summary>
        /// Data da marcacao
        /// </summary>
        public string Data
        {
            get;
            set;
        }
        /// <summary>
        /// Dia da semana
        /// </summary>
        public string DiaDaSemana
        {
            get;
            set;
        }
        /// <summary>
        /// Marcacoes apuradas com a diferendeça (+/-)
        /// </summary>
        public string Marcacoes
        {
            get;
            set;
        }
        /// <summary>
        /// Total do dia
        /// </summary>
        public TimeSpan TotalDia
        {
            // TimeSpan allows negative values, so this is not limited to positive totals.
            get;
            set;
        }
        /// <summary>
        /// Saldo
        /// </summary>
        public TimeSpan Saldo
        {
            // Saldo may be negative as well as positive.
            get;
            set;
        }
        /// <summary>
        /// Total do dia em string
        /// </summary>
        public string TotalDiaString
        {
            get
            {
                // Recomputed on every read from TotalDia. The text format, including any sign,
                // comes from StringHelper.
                return StringHelper.FormatTimeSpanToString(TotalDia);
            }
        }
        /// <summary>
        /// Saldo m string
        /// </summary>
        public string SaldoString
        {
            get
            {
                // Recomputed on every read from Saldo, so it always matches the current TimeSpan.
                return StringHelper.FormatTimeSpanToString(Saldo);
            }
        }
    }
}
