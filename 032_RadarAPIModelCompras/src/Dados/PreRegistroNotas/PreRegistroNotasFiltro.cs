/*
 * Extends WKBaseFiltro with Codigo, IdFilial and Situacao. Situacao is not nullable, so it always
 * carries a value.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Compras.Dados.PreRegistroNotas
{
    public class PreRegistroNotasFiltro : WKBaseFiltro
    {
        public string? Codigo { get; set; }
        public string? IdFilial { get; set; }
        public TipoSituacaoPreRegistroNotas Situacao { get; set; }
    }
}
