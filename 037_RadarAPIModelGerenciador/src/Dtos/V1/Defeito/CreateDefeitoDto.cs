/*
 * Holds the input for creating a defect, with data annotations declaring which members are
 * required and how long the strings may be.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Defeito;

/// <summary>
/// Dto de Criação de Defeito
/// </summary>
public record class CreateDefeitoDto : CreateDtoBase
{
    /// <summary>
    /// Required but, unlike the other strings, given no length limit.
    /// </summary>
    [Required]
    public string Codigo { get; set; }

    [Required]
    [MaxLength(25)]
    public string Classificacao { get; set; }

    [Required]
    public TipoClassificacaoDto TipoClassificacao { get; set; }

    [Required]
    [MaxLength(200)]
    public string Defeito { get; set; }

    [MaxLength(1000)]
    public string Solucao { get; set; }

    public bool Inativo { get; set; }
}
