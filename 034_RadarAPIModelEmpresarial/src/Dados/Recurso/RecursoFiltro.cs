/*
 * Filter for resources by code and by active or inactive status.
 */
namespace Radar.API.Model.Empresarial.Dados.Recurso;

public class RecursoFiltro : WKBaseFiltro
{
    public string? Codigo { get; set; }
    public Radar.API.Model.Dados.Filtro.FiltroAtivoInativo Situacao { get; set; }
}
