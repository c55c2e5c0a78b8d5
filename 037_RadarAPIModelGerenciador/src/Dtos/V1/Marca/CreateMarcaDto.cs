/*
 * Input for creating a marca; Required rejects null or blank code and name, and MaxLength caps
 * their lengths.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Marca;

public record CreateMarcaDto : CreateDtoBase
{
    [Required]
    [MaxLength(60)]
    public string Codigo { get; set; } = null!;

    [Required]
    [MaxLength(200)]
    public string Nome { get; set; } = null!;

    public bool Inativo { get; set; }
}
