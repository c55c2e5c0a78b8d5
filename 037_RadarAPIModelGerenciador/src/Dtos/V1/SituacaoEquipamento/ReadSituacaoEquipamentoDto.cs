using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.SituacaoEquipamento;

public record ReadSituacaoEquipamentoDto : ReadDtoBase
{
    /// <summary>
    /// Same 25-character limit as the create DTO, unlike ReadTipoDto.
    /// </summary>
    [MaxLength(25)]
    public string? Codigo { get; set; }

    [MaxLength(200)]
    public string? Nome { get; set; }

    public bool Inativo { get; set; }
}
