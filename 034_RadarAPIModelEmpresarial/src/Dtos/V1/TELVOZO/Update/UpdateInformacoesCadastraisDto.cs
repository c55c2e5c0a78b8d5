/*
 * Holds optional registration fields for a partial update as a record, so two instances with equal
 * values compare equal. Each MaxLength attribute limits a string's character count when
 * DataAnnotations validation runs, and a null value passes that check.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Update;

public record UpdateInformacoesCadastraisDto
{
    [MaxLength(15)] 
    public string? RG { get; set; }

    [MaxLength(3)] 
    public string? OrgaoEmissor { get; set; }

    [MaxLength(2)] 
    public string? UF { get; set; }

    public TipoICMSDto? TipoICMS { get; set; }

    [MaxLength(16)] 
    public string? InscricaoEstadualProdutor { get; set; }

    public TipoSexoDto? Sexo { get; set; }

    public TipoEstadoCivilDto? EstadoCivil { get; set; }

    /// <summary>
    /// DateOnly keeps just the calendar date, with no time of day.
    /// </summary>
    public DateOnly? DataNascimento { get; set; }

    [MaxLength(50)] 
    public string? NomePai { get; set; }

    [MaxLength(50)] 
    public string? NomeMae { get; set; }

    [MaxLength(40)] 
    public string? Naturalidade { get; set; }

    public TipoNacionalidadeDto? Nacionalidade { get; set; }

    [MaxLength(40)] 
    public string? PaisOrigem { get; set; }

    [MaxLength(16)] 
    public string? NumeroPIS { get; set; }
}
