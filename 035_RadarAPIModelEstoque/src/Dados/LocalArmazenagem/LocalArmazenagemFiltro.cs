/*
 * Filter criteria for querying storage locations, added to the WKBaseFiltro base: code, branch,
 * location type, storage kinds and active state.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Estoque.Dados.LocalArmazenagem
{
    public class LocalArmazenagemFiltro : WKBaseFiltro
    {
        public string Codigo { get; set; }
        public string IdFilial { get; set; }
        public TipoLocalArmazenagem Tipo { get; set; }
        /// <summary>
        /// TipoEstocagem is a [Flags] enum, so one value can ask for several storage kinds at once.
        /// </summary>
        public TipoEstocagem TipoEstocagem { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
