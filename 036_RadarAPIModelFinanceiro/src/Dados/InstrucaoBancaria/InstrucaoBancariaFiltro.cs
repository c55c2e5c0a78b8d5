/*
 * Query filter for bank instructions, by a code of up to three characters and by active or
 * inactive status.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dados.InstrucaoBancaria
{
    public class InstrucaoBancariaFiltro : WKBaseFiltro
    {
        [MaxLength(3)]
        public string Codigo { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
