using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Grade;

/// <summary>
/// Classe de filtro de Grade
/// </summary>
public class GradeFiltro : WKBaseFiltro
{
    /// <summary>
    /// Código da Grade
    /// </summary>
    public uint Codigo { get; set; }
}
