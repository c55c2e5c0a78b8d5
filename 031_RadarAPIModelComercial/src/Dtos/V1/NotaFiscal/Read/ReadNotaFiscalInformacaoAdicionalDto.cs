/*
 * Record holding a message text, a boolean flag and a message type taken from the NotaFiscal
 * enums.
 */
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalInformacaoAdicionalDto
{
    public string Observacao { get; set; }
    public bool IntegrarFiscal { get; set; }
    public TipoMensagemNfDto TipoMensagem { get; set; }
}
