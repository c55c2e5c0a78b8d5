using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.ItemGrade;

namespace Radar.API.Model.Empresarial.Dados.Grade;

/// <summary>
/// Classe de Grade
/// </summary>
public class GradeModel : WKBaseParaDados
{
    /// <summary>
    /// Código
    /// </summary>
    public uint Codigo { get; set; }

    /// <summary>
    /// Descrição
    /// </summary>
    public string Descricao { get; set; }

    /// <summary>
    /// Itens da Grade
    /// </summary>
    public ItemGradeModel[] Itens { get; set; }
}
