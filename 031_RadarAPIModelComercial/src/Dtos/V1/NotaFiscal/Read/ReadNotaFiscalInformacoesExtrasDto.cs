/*
 * A class rather than a record like its siblings, so equality compares references; it holds three
 * optional identifier strings and five optional free-text strings.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalInformacoesExtrasDto
{
    public string? IdInformacaoComplementar1 { get; set; }
    public string? IdInformacaoComplementar2 { get; set; }
    public string? IdInformacaoComplementar3 { get; set; }
    public string? InfoExtra1 { get; set; }
    public string? InfoExtra2 { get; set; }
    public string? InfoExtra3 { get; set; }
    public string? InfoExtra4 { get; set; }
    public string? InfoExtra5 { get; set; }
}
