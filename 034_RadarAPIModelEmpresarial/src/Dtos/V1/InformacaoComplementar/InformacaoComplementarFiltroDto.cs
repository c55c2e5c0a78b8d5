using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.InformacaoComplementar;

/// <summary>
/// Filtro utilizado para condicionar a obtenção dos dados de "Informação complementar".
/// </summary>
public record InformacaoComplementarFiltroDto : FiltroDtoBase
{
  #region [ Private Fields ]

  /// <summary>
  /// Both nested filters are reference types and stay null when the request omits them.
  /// </summary>
  private GrupoInformacaoComplementarFiltroDto _Grupo;
  /// <summary>
  /// Unlike ItemGradeFiltroDto, the state filter here is a FiltroAtivoInativoDto object rather than
  /// a bool.
  /// </summary>
  private FiltroAtivoInativoDto _Situacao;
  private string _Descricao;
  /// <summary>
  /// Codigo allows 11 characters here but 9 on ReadInformacaoComplementarDto; the two limits are
  /// declared separately.
  /// </summary>
  private string _Codigo;

  #endregion

  #region [ Public Properties ]

  /// <summary>
  /// Filtro das informações complementar por grupo.
  /// </summary>
  public GrupoInformacaoComplementarFiltroDto Grupo { get => _Grupo; set => _Grupo = value; }

  /// <summary>
  /// Filtro das informações complementares por situação.
  /// </summary>
  public FiltroAtivoInativoDto Situacao { get => _Situacao; set => _Situacao = value; }

  /// <summary>
  /// Informação a ser filtrada pela descrição da informação complementar.
  /// </summary>
  [MaxLength(100)]
  public string Descricao { get => _Descricao; set => _Descricao = value; }

  /// <summary>
  /// Informação a ser filtrada pelo código na tabela informação complementar.
  /// </summary>
  [MaxLength(11)]
  public string Codigo { get => _Codigo; set => _Codigo = value; }

  #endregion
}
