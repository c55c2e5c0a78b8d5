/*
 * Defines the request body for creating a SituacaoEquipamento, which is validated by
 * DataAnnotations and then mapped onto SituacaoEquipamentoModel.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.SituacaoEquipamento;

public record CreateSituacaoEquipamentoDto : CreateDtoBase
{
    /// <summary>
    /// Required rejects null, empty and whitespace-only values, and MaxLength fails validation past
    /// 25 characters.
    /// </summary>
    [Required]
    [MaxLength(25)]
    public string? Codigo { get; set; }

    [Required]
    [MaxLength(200)]
    public string? Nome { get; set; }

    public bool Inativo { get; set; }
}
