/*
 * Carries optional contact fields for an update, with DataAnnotations attributes limiting string
 * lengths and the number's range.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Contato;

public record UpdateContatoDto
{
    /// <summary>
    /// Every property is nullable, and these length and range attributes accept null, so an omitted
    /// field passes validation.
    /// </summary>
    [MaxLength(20)]
    public string? Codigo { get; set; }

    [MaxLength(64)]
    public string? Email { get; set; }

    [MaxLength(50)]
    public string? Nome { get; set; }

    [MaxLength(40)]
    public string? Endereco { get; set; }

    [MaxLength(30)]
    public string? Departamento { get; set; }

    [MaxLength(30)]
    public string? Funcao { get; set; }

    [MaxLength(30)]
    public string? Complemento { get; set; }

    [MaxLength(60)]
    public string? Bairro { get; set; }

    [MaxLength(10)]
    public string? Cep { get; set; }

    /// <summary>
    /// Bounds are inclusive: 999999999 passes, while 1000000000 or -1 fails with this message, {0}
    /// filled with the field name.
    /// </summary>
    [Range(typeof(long), "0", "999999999", ErrorMessage = "O campo {0} deve ser de no máximo 9 dígitos.")]
    public long? Numero { get; set; }

    /// <summary>
    /// Unlike the other strings, no length limit applies here.
    /// </summary>
    public string? IdMunicipio { get; set; }

    [MaxLength(4)]
    public string? TelefoneDDD { get; set; }

    [MaxLength(20)]
    public string? TelefoneNumero { get; set; }

    [MaxLength(4)]
    public string? FaxDDD { get; set; }

    [MaxLength(20)]
    public string? FaxNumero { get; set; }

    public DateOnly? DataNascimento { get; set; }

    public bool? SemNumero { get; set; }
}
