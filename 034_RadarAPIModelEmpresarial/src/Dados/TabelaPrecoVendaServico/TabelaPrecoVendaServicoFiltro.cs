/*
 * Filter for service sale price tables by code, name and active or inactive status.
 */
namespace Radar.API.Model.Empresarial.Dados.TabelaPrecoVendaServico;

public class TabelaPrecoVendaServicoFiltro : WKBaseFiltro
{
    public string? Codigo { get; set; }
    public string? Nome { get; set; }
    public Radar.API.Model.Dados.Filtro.FiltroAtivoInativo Situacao { get; set; }

}
