/*
 * Search criteria for Modelo records: optional code and name plus a FiltroAtivoInativo situation
 * setting.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Gerenciador.Dados.Modelo
{
    public class ModeloFiltro : WKBaseFiltro
    {
        public string? Codigo { get; set; }
        public string? Nome { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
