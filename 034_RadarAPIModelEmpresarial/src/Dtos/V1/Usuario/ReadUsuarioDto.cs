/*
 * Record built on ReadDtoBase that carries a user's Nome, Apelido and Email, each capped by a
 * MaxLength annotation, plus two boolean flags.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Usuario;

public record ReadUsuarioDto : ReadDtoBase
{
    [MaxLength(39)]
    public string Nome { get; set; }

    [MaxLength(64)]
    public string Apelido { get; set; }

    [MaxLength(63)]
    public string Email { get; set; }

    public bool Supervisor { get; set; }

    public bool Inativo { get; set; }
}
