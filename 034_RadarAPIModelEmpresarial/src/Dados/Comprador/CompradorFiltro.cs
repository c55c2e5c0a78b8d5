/*
 * Buyer search criteria that add code, active/inactive status and user id to WKBaseFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.Comprador;

public class CompradorFiltro : WKBaseFiltro
{
    public string? Codigo { get; set; }
    public FiltroAtivoInativo Situacao { get; set; }
    public string? IdUsuario { get; set; }
}
