/*
 * Holds optional personal and registration details for a create request. The string fields are
 * nullable and have only upper length limits, so a shorter or absent value passes. The enum and
 * date fields are value types that always carry a value.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;

public record CreateInformacoesCadastraisDto
{
    [MaxLength(15)] public string? RG { get; set; }

    [MaxLength(3)] public string? OrgaoEmissor { get; set; }

    [MaxLength(2)] public string? UF { get; set; }

    public TipoICMSDto TipoICMS { get; set; }

    [MaxLength(16)] public string? InscricaoEstadualProdutor { get; set; }

    public TipoSexoDto Sexo { get; set; }

    public TipoEstadoCivilDto EstadoCivil { get; set; }

    /// <summary>
    /// Left unset, this holds the DateOnly default, 0001-01-01, rather than null.
    /// </summary>
    public DateOnly DataNascimento { get; set; }

    [MaxLength(50)] public string? NomePai { get; set; }

    [MaxLength(50)] public string? NomeMae { get; set; }

    [MaxLength(40)] public string? Naturalidade { get; set; }

    public TipoNacionalidadeDto Nacionalidade { get; set; }

    [MaxLength(40)] public string? PaisOrigem { get; set; }

    [MaxLength(16)] public string? NumeroPIS { get; set; }
}
