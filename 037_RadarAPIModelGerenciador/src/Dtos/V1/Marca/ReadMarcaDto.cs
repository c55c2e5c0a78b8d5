/*
 * Marca read model; its length limits match the create input, but no field is marked Required.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Marca;

public record ReadMarcaDto : ReadDtoBase
{
    [MaxLength(60)]
    public string Codigo { get; set; } = null!;

    [MaxLength(200)]
    public string Nome { get; set; } = null!;

    public bool Inativo { get; set; }
}
