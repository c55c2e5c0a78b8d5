using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.GrupoRecurso;

/// <summary>
/// Classe modelo de dados de Grupo de Recurso
/// </summary>
public class GrupoRecursoModel : WKBaseParaDados
{
    /// <summary>
    /// Código do grupo
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição do grupo
    /// </summary>
    public string Descricao { get; set; }

    /// <summary>
    /// ID do grupo
    /// </summary>
    public string IdGrupo { get; set; }
}
