/*
 * Filter for Horario queries by Codigo and a TipoSituacaoHorarioFiltro value, which holds its zero
 * value when unset.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Producao.Dados.Horario
{
    public class HorarioFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        public TipoSituacaoHorarioFiltro Situacao { get; set; }
    }
}
