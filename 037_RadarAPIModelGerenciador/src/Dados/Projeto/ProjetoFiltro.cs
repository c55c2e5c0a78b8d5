/*
 * Search criteria for Projeto records, extending WKBaseFiltro with optional name and code, a
 * nullable list of client ids, and a FiltroAtivoInativo situation.
 */
using System.Collections.Generic;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Gerenciador.Dados.Projeto
{
    public class ProjetoFiltro : WKBaseFiltro
    {
        public string? Nome { get; set; }
        public string? Codigo { get; set; }
        public List<string>? IdsCliente { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
