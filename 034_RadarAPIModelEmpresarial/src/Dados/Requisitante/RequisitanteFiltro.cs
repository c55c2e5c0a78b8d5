/*
 * Filter for requesters by code, branch id and department id.
 */
namespace Radar.API.Model.Empresarial.Dados.Requisitante;

public class RequisitanteFiltro : WKBaseFiltro
{
    public string? Codigo { get; set; }
    public string? IdFilial { get; set; }
    public string? IdDepartamento { get; set; }
}
