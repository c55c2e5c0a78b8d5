/*
 * Output shape of a Modelo on ReadDtoBase, with the same fields as CreateModeloDto but without the
 * Required checks.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Modelo;

public record ReadModeloDto : ReadDtoBase
{
    [MaxLength(60)]
    public string Codigo { get; set; } = null!;

    [MaxLength(200)]
    public string Nome { get; set; } = null!;

    public string? IdMarca { get; set; }

    public bool Inativo { get; set; }
}
