/*
 * Filter for recolhimento types by type text and description.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoRecolhimento;

public class TipoRecolhimentoFiltro : WKBaseFiltro
{
    public string? Tipo { get; set; }
    public string? Descricao { get; set; }
}
