/*
 * Groups six optional free-text strings with no length or format rules, so any value, including
 * null, is accepted.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Update;

public class UpdateInformacoesExtrasDto
{
    public string? InfExtra1 { get; set; }
    public string? InfExtra2 { get; set; }
    public string? InfExtra3 { get; set; }
    public string? InfExtra4 { get; set; }
    public string? AnotacoesGerais { get; set; }
    public string? EmailNFe { get; set; }

}
