using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Tipo;

public record CreateTipoDto : CreateDtoBase
{
    [Required]
    [MaxLength(25)]
    public string? Codigo { get; set; }

    [Required]
    [MaxLength(200)]
    public string? Nome { get; set; }

    /// <summary>
    /// IdModelo carries no validation attribute, so it may be null or any length.
    /// </summary>
    public string? IdModelo { get; set; }

    public bool Inativo { get; set; }
}
