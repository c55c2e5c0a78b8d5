/*
 * Filter for PlanoContabilModel that uses TipoPlanoContabilFiltro and
 * CaracteristicasPlanoContabilFiltro in place of the model's types. It adds Codigo, Classificacao
 * and a situation, but has no Nome criterion.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.PlanoContabil
{
    public class PlanoContabilFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        public TipoPlanoContabilFiltro Tipo { get; set; }
        public string Classificacao { get; set; }
        public CaracteristicasPlanoContabilFiltro Caracteristicas { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
