using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.ItemGrade;

/// <summary>
/// DTO utilizado para obter uma ITEM GRADE.
/// </summary>
public record ReadItemGradeDto : ReadDtoBase
{
  /// <summary>
  /// Codigo is capped at 5 and Descricao at 50 characters; MaxLength is checked only where
  /// data-annotation validation runs, not on assignment.
  /// </summary>
  private string _Codigo;
  private string _Descricao;
  private bool _Inativo;

  /// <summary>
  /// Código da ITEM DE GRADE.
  /// </summary>
  [MaxLength(5)]
  public string Codigo { get => _Codigo; set => _Codigo = value; }

  /// <summary>
  /// Descrição da ITEM DE GRADE.
  /// </summary>
  [MaxLength(50)]
  public string Descricao { get => _Descricao; set => _Descricao = value; }

  /// <summary>
  /// Informa se o registro está inativo.
  /// </summary>
  public bool Inativo { get => _Inativo; set => _Inativo = value; }
}
