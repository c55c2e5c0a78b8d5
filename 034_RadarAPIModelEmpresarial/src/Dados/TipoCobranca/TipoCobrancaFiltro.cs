/*
 * Filter for collection types by a code of at most three characters.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoCobranca;

public class TipoCobrancaFiltro : WKBaseFiltro
{
    [MaxLength(3)]
    public string? Codigo { get; set; }
}
