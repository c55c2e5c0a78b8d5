/*
 * Input for creating a Modelo on top of CreateDtoBase, where Codigo and Nome are required and
 * capped at 60 and 200 characters.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Modelo;

public record CreateModeloDto : CreateDtoBase
{
    [Required]
    [MaxLength(60)]
    public string Codigo { get; set; } = null!;

    [Required]
    [MaxLength(200)]
    public string Nome { get; set; } = null!;

    public string? IdMarca { get; set; }

    public bool Inativo { get; set; }
}
