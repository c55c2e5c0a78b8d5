/*
 * Five optional free-text slots attached to a production order when it is read.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;

public record ReadInformacoesExtrasOrdemProducaoDto
{
    /// <summary>
    /// MaxLength(80) only marks the limit for validators and schema tools; the property itself
    /// accepts longer strings.
    /// </summary>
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
