using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.InformacaoComplementar;

/// <summary>
/// DTO utilizado para ler as informações de uma instância de "Informação Complementar".
/// </summary>
public record ReadInformacaoComplementarDto : ReadDtoBase
{
  #region [ Private Fields ]

  /// <summary>
  /// Codigo is capped at 9 and Descricao at 100 characters; Descricao matches the filter's limit,
  /// Codigo does not.
  /// </summary>
  private string _Codigo;
  private TipoInformacaoComplementarDto _Tipo;
  private string _Descricao;
  /// <summary>
  /// Defaults to false, so a record reads as active unless the value is set.
  /// </summary>
  private bool _Inativo;

  #endregion

  #region [ Public Properties ]

  /// <summary>
  /// Código da Informação complementar.
  /// </summary>
  [MaxLength(9)]
  public string Codigo { get => _Codigo; set => _Codigo = value; }

  /// <summary>
  /// Tipo da Informação complementar.
  /// </summary>
  public TipoInformacaoComplementarDto Tipo { get => _Tipo; set => _Tipo = value; }

  /// <summary>
  /// Descrição da informação complementar.
  /// </summary>
  [MaxLength(100)]
  public string Descricao { get => _Descricao; set => _Descricao = value; }

  /// <summary>
  /// Informa se o registro está inativo.
  /// </summary>
  public bool Inativo { get => _Inativo; set => _Inativo = value; }

  #endregion
}
