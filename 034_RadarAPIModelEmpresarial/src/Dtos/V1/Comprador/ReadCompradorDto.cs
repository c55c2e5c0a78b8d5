using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Comprador;

/// <summary>
/// As records, two instances are equal only when every member matches, including those inherited
/// from ReadDtoBase. The MaxLength limits apply only where data-annotation validation runs.
/// </summary>
public record ReadCompradorDto : ReadDtoBase
{
    /// <summary>
    /// Código do comprador na empresa.
    /// </summary>
    [MaxLength(5)]
    public string? Codigo { get; set; }

    /// <summary>
    /// Nome do comprador.
    /// </summary>
    [MaxLength(60)]
    public string? Nome { get; set; }

    /// <summary>
    /// Apelido do comprador.
    /// </summary>
    [MaxLength(20)]
    public string? Apelido { get; set; }

    /// <summary>
    /// Informa se o comprador esta inativo.
    /// </summary>
    public bool Inativo { get; set; }

    /// <summary>
    /// Informa se o comprador foi anonimizado.
    /// </summary>
    public bool RegistroAnonimizado { get; set; }

    /// <summary>
    /// Identificador do usuário.
    /// </summary>
    public string? IdUsuario { get; set; }
}
