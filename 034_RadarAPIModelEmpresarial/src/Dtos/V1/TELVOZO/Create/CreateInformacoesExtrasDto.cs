/*
 * Groups four free-text extra fields, general notes up to 4095 characters and an NF-e e-mail, all
 * optional and bounded only by maximum length.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;

public record CreateInformacoesExtrasDto
{
    [MaxLength(60)] public string? InfExtra1 { get; set; }

    [MaxLength(60)] public string? InfExtra2 { get; set; }

    [MaxLength(60)] public string? InfExtra3 { get; set; }

    [MaxLength(60)] public string? InfExtra4 { get; set; }

    [MaxLength(4095)] public string? AnotacoesGerais { get; set; }

    [MaxLength(250)] public string? EmailNFe { get; set; }
}
