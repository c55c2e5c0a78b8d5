/*
 * Holds optional tax and registration fields as a record, where MaxLength caps each string during
 * validation and null passes.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Update;

public record UpdateInscricoesLegaisDto
{
    public TipoICMSDto? TipoICMS { get; set; }

    [MaxLength(17)] 
    public string? InscricaoEstadual { get; set; }

    public TipoCategoriaFiscalDto? CategoriaFiscal { get; set; }

    /// <summary>
    /// A CNAEPrincipal of eight or more characters fails MaxLength validation.
    /// </summary>
    [MaxLength(7)] 
    public string? CNAEPrincipal { get; set; }

    [MaxLength(20)] 
    public string? InscricaoMunicipal { get; set; }

    [MaxLength(10)] 
    public string? CodigoAtividadeMunicipal { get; set; }

    [MaxLength(10)] 
    public string? RegistroSuframa { get; set; }
}
