using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.ItemGrade;

/// <summary>
/// Filtro utilizado para condicionar a obtenção dos dados de "Item grade".
/// </summary>
public record ItemGradeFiltroDto : FiltroDtoBase
{

  #region [ Private Fields ]


  /// <summary>
  /// No length limit is declared on this code, unlike the code fields of the read DTOs.
  /// </summary>
  private string _IdGrade;
  /// <summary>
  /// A plain bool has no unset state, so an omitted value stays false.
  /// </summary>
  private bool _SomenteInativos;

  #endregion

  #region [ Public Properties ]

  /// <summary>
  /// Filtra pelo código da Item grade.
  /// </summary>
  public string IdGrade { get => _IdGrade; set => _IdGrade = value; }

  /// <summary>
  /// Se '<b>true</b>', filtra somente os registros "INATIVOS". <br />
  /// Se '<b>false</b>', filtra somente os registros "ATIVOS". 
  /// </summary>
  public bool SomenteInativos { get => _SomenteInativos; set => _SomenteInativos = value; }

  #endregion
}
