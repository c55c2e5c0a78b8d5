/*
 * Filter for collection portfolios, narrowed only by active or inactive status.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Financeiro.Dados.CarteiraCobranca;
public class CarteiraCobrancaFiltro : WKBaseFiltro
{
    public FiltroAtivoInativo Situacao { get; set; }
}
