/*
 * Describes one address in an update request, with DataAnnotations length limits on its text
 * fields and an optional number, municipality id, e-mail and phone list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Update;

public record UpdateEnderecoDto
{
    /// <summary>
    /// Tipo is a non-nullable enum, so a missing value arrives as the enum's default rather than as
    /// null.
    /// </summary>
    [Required]
    public TipoEnderecoDto Tipo { get; set; }
    [MaxLength(9)]
    public string? CEP { get; set; }
    [MaxLength(84)]
    public string? NomeEndereco { get; set; }
    public bool? SemNumero { get; set; }
    public uint? Numero { get; set; }
    [MaxLength(60)]
    public string? Complemento { get; set; }
    [MaxLength(60)]
    public string? Bairro { get; set; }
    public string? IdMunicipio { get; set; }
    public List<CreateTelefoneDto>? Telefones { get; set; }
    [MaxLength(1000)]
    public string? Email { get; set; }
}
