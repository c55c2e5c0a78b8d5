/*
 * Filter for custom-field registrations that adds a code and an active or inactive situation to
 * WKBaseFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Producao.Dados.CamposPersonalizados
{
    public class CadastroCamposPersonalizadosFiltro : WKBaseFiltro
    {
        public string? Codigo { get; set; }
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
