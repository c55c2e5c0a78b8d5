/*
 * Carries the fields for creating an address, with an optional phone list and e-mail; the
 * DataAnnotations attributes take effect only when a validator inspects the object.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;

public record CreateEnderecoDto
{
    [Required] public TipoEnderecoDto Tipo { get; set; }

    [MaxLength(9)] public string? CEP { get; set; }

    [Required]
    [MaxLength(84)]
    public string NomeEndereco { get; set; }

    public bool SemNumero { get; set; }

    /// <summary>
    /// Unsigned, so no negative number can be stored; SemNumero is a separate flag that this record
    /// does not tie to it.
    /// </summary>
    public uint Numero { get; set; }

    [MaxLength(60)] public string? Complemento { get; set; }

    [Required]
    [MaxLength(60)]
    public string Bairro { get; set; }

    [Required] public string IdMunicipio { get; set; }
    public List<CreateTelefoneDto>? Telefones { get; set; }

    [MaxLength(1000)] public string? Email { get; set; }
}
