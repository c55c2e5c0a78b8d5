/*
 * Filter for period types by module, code and description.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoPeriodo;

public class TipoPeriodoFiltro : WKBaseFiltro
{
    public ModuloTipoPeriodo Modulos { get; set; }
    public string? Codigo { get; set; }
    public string? Descricao { get; set; }
}
