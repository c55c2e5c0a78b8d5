using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.ItemGrade;

/// <summary>
/// Classe de item da grade
/// </summary>
public class ItemGradeModel : WKBaseParaDados
{
    /// <summary>
    /// Código do item da grade
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição do item da grade
    /// </summary>
    public string Descricao { get; set; }

    /// <summary>
    /// Item da grade inativo
    /// </summary>
    public bool Inativo { get; set; }
}
