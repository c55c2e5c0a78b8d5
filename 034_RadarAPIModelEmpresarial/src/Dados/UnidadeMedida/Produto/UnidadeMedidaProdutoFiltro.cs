/*
 * Query filter for product units of measure, adding an abbreviation to WKBaseFiltro's criteria.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.UnidadeMedida.Produto;

public class UnidadeMedidaProdutoFiltro : WKBaseFiltro
{
    public string Abreviatura { get; set; }
}
