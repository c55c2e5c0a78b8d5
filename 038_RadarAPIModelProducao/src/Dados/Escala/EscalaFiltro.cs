/*
 * Filter criteria for Escala queries, adding two strings and a TipoSituacaoEscala value to
 * WKBaseFiltro.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.Escala
{
    public class EscalaFiltro : WKBaseFiltro
    {
        public string IdHorario { get; set; }
        public string Codigo { get; set; }
        public TipoSituacaoEscala Situacao { get; set; }
    }
}
