/*
 * Wraps the list of ReadNotaFiscalGerencialDto entries returned with an invoice.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalRelacionamentoGerencialDto
{
    public List<ReadNotaFiscalGerencialDto> Gerenciais { get; set; }
}
