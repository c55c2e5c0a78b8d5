/*
 * Request data carrying a list of gerencial entries, with no validation on the list itself.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;
public record CreateNotaFiscalRelacionamentoGerencialDto
{
    public List<CreateNotaFiscalGerencialDto> Gerenciais { get; set; }
}
