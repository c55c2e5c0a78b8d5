using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.GrupoRecurso;

/// <summary>
/// Classe de filtro de Grupo de Recurso
/// </summary>
public class GrupoRecursoFiltro : WKBaseFiltro
{
    /// <summary>
    /// Código do grupo
    /// </summary>

    public string Codigo { get; set; }
}
