/*
 * State search criteria by name or UF abbreviation.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Estado;

public class EstadoFiltro : WKBaseFiltro
{
    public string? Nome { get; set; }
    public string? SiglaUF { get; set; }
}
