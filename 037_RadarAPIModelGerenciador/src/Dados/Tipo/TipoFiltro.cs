/*
 * Search criteria for Tipo records: optional code and name plus a FiltroAtivoInativo situation
 * setting.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Gerenciador.Dados.Tipo
{
    public class TipoFiltro : WKBaseFiltro
    {
        public string? Codigo { get; set; }
        public string? Nome { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
