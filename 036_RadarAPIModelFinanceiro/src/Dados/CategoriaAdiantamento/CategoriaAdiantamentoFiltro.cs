/*
 * Filter for looking up advance categories by code and account id, extending WKBaseFiltro.
 */
using Radar.API.Model.Core;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dados.CategoriaAdiantamento
{
    public class CategoriaAdiantamentoFiltro : WKBaseFiltro
    {
        /// <summary>
        /// Codes longer than 11 characters fail DataAnnotations validation.
        /// </summary>
        [MaxLength(11)]
        public string Codigo { get; set; }
        public string IdConta { get; set; }
    }
}
