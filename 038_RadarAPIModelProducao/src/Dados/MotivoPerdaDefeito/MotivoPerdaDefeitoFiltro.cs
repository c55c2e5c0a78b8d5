/*
 * Filter for MotivoPerdaDefeito queries by Codigo, a list of process ids, a FiltroAtivoInativo
 * situation and a TipoEspeciePerdaDefeito value.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dados.MotivoPerdaDefeito
{
    public class MotivoPerdaDefeitoFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        /// <summary>
        /// Null until assigned; same shape as MotivoPerdaDefeitoModel.IdsProcesso.
        /// </summary>
        public List<string> IdsProcesso { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
        public TipoEspeciePerdaDefeito Especie { get; set; }
    }
}
