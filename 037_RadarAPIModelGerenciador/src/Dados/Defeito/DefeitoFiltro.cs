/*
 * Search criteria for defects by code, text and active state, added to WKBaseFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dados.Defeito
{
    public class DefeitoFiltro : WKBaseFiltro
    {
        /// <summary>
        /// MaxLength is checked only when DataAnnotations validation runs, such as during ASP.NET
        /// Core model binding. Assigning a longer string in code succeeds.
        /// </summary>
        [MaxLength(60)]
        public string Codigo { get; set; }

        [MaxLength(200)]
        public string Defeito { get; set; }

        public FiltroAtivoInativo Situacao { get; set; }
    }
}
