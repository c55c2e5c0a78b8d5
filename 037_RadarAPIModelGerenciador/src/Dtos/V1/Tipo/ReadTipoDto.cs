using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Tipo;

public record ReadTipoDto : ReadDtoBase
{
    /// <summary>
    /// Codigo allows up to 60 characters here, while CreateTipoDto limits it to 25.
    /// </summary>
    [MaxLength(60)]
    public string? Codigo { get; set; }

    [MaxLength(200)]
    public string? Nome { get; set; }

    public string? IdModelo { get; set; }

    public bool Inativo { get; set; }
}
