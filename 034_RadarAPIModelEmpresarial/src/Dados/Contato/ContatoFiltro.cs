using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Contato;

public class ContatoFiltro : WKBaseFiltro
{
    /// <summary>
    /// IdTELVOZO is the only criterion this filter adds to WKBaseFiltro.
    /// </summary>
    public string? IdTELVOZO { get; set; }
}
