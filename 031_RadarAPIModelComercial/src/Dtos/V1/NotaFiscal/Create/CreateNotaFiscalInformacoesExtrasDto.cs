/*
 * Collects optional extra data for a nota fiscal: three complementary-information ids and five
 * free-text fields, each capped at 60 characters. Unlike its siblings it is a class, not a record,
 * so it has reference equality, not value equality.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

public class CreateNotaFiscalInformacoesExtrasDto
{
    public string? IdInformacaoComplementar1 { get; set; }
    public string? IdInformacaoComplementar2 { get; set; }
    public string? IdInformacaoComplementar3 { get; set; }
    [MaxLength(60)]
    public string? InfoExtra1 { get; set; }
    [MaxLength(60)]
    public string? InfoExtra2 { get; set; }
    [MaxLength(60)]
    public string? InfoExtra3 { get; set; }
    [MaxLength(60)]
    public string? InfoExtra4 { get; set; }
    [MaxLength(60)]
    public string? InfoExtra5 { get; set; }
}
