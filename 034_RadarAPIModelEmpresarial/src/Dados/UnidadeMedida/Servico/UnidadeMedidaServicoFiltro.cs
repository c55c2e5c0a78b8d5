/*
 * Query filter for service units of measure, adding an abbreviation to WKBaseFiltro's criteria.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.UnidadeMedida.Servico;

public class UnidadeMedidaServicoFiltro : WKBaseFiltro
{
    public string Abreviatura { get; set; }
}
