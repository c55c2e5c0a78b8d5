/*
 * Filter for resource types by code, type kind and active or inactive status.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoRecurso;

public class TipoRecursoFiltro : WKBaseFiltro
{
    public string? Codigo { get; set; }
    public TipoTipoRecurso Tipo { get; set; }
    public Radar.API.Model.Dados.Filtro.FiltroAtivoInativo Situacao { get; set; }
}
