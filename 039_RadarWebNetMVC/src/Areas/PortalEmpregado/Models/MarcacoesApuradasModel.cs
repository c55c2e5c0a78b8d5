using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WK;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class MarcacoesApuradasModel
    {
        /// <summary>
        /// Retorna true se o cliente tem banco
        /// </summary>
        public bool TemBanco
        {
            get;
            set;
        }
        /// <summary>
        /// Marcações apuradas do funcionário
        /// </summary>
        public IEnumerable<MarcacaoApuradaModel> Marcacoes
        {
            // Null unless assigned, so enumerate it only after a null check.
            get;
            set;
        }
    }
}
