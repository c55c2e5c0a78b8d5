using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Historico;

/// <summary>
/// Each field rejects null, empty or whitespace-only text, and its length limit is checked only
/// when DataAnnotations validation runs.
/// </summary>
public record CreateHistoricoDto : CreateDtoBase
{
    /// <summary>
    /// Obtém ou define o código do histórico
    /// </summary>
    [Required, MaxLength(5)]
    public string Codigo { get; set; }

    /// <summary>
    /// Obtém ou define a classificação do histórico
    /// </summary>
    [Required, MaxLength(5)]
    public string Classificacao { get; set; }

    /// <summary>
    /// Obtém ou define a descrição do histórico
    /// </summary>
    [Required, MaxLength(499)]
    public string Descricao { get; set; }
}
