/*
 * Describes an additional-information message: an optional message id, an Observacao of up to 5000
 * characters, a fiscal-integration flag and a message type.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

public record CreateNotaFiscalInformacaoAdicionalDto
{
    public string? IdMensagem { get; set; }
    [MaxLength(5000)]
    public string? Observacao { get; set; }
    public bool IntegrarFiscal { get; set; }
    public CreateTipoMensagemNfDto TipoMensagem { get; set; }
}
