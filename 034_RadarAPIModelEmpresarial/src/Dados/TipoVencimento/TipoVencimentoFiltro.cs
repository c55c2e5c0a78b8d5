/*
 * Filter for due-date types that adds no fields to WKBaseFiltro.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoVencimento;

public class TipoVencimentoFiltro : WKBaseFiltro
{
}
