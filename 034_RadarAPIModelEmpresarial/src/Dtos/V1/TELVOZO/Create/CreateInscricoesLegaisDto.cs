/*
 * Holds the legal registrations sent when creating a record: ICMS type, state and municipal
 * registrations, fiscal category, main CNAE and Suframa registration.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;

public record CreateInscricoesLegaisDto
{
    public TipoICMSDto TipoICMS { get; set; }
    /// <summary>
    /// MaxLength rejects only longer strings, and null passes it, so none of these strings is
    /// required here.
    /// </summary>
    [MaxLength(17)]
    public string InscricaoEstadual { get; set; }
    public TipoCategoriaFiscalDto CategoriaFiscal { get; set; }
    [MaxLength(7)]
    public string CNAEPrincipal { get; set; }
    [MaxLength(20)]
    public string InscricaoMunicipal { get; set; }
    [MaxLength(10)]
    public string CodigoAtividadeMunicipal { get; set; }
    [MaxLength(10)]
    public string RegistroSuframa { get; set; }
}
