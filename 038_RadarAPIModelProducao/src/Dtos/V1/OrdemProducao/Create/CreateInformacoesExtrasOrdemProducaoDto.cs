/*
 * Holds five optional free-text fields for a production order being created; data-annotation
 * validation rejects any value over 80 characters, while null passes.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Create;

public record CreateInformacoesExtrasOrdemProducaoDto
{
    [MaxLength(80)]
    public string? InformacaoExtra1 { get; set; }

    [MaxLength(80)]
    public string? InformacaoExtra2 { get; set; }

    [MaxLength(80)]
    public string? InformacaoExtra3 { get; set; }

    [MaxLength(80)]
    public string? InformacaoExtra4 { get; set; }

    [MaxLength(80)]
    public string? InformacaoExtra5 { get; set; }
}
