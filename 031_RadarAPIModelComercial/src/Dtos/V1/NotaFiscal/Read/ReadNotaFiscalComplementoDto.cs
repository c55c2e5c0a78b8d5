/*
 * Holds a nullable list of additional-information entries for an invoice.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalComplementoDto
{
    public List<ReadNotaFiscalInformacaoAdicionalDto>? InformacoesAdicionais { get; set; }
}
