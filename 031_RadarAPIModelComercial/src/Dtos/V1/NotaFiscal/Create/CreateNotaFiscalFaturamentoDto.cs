/*
 * Carries nota fiscal billing input: optional charge and payment-condition ids plus an optional
 * list of installment DTOs.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

public record CreateNotaFiscalFaturamentoDto
{
    public string? IdCobranca { get; set; }
    public string? IdCondicaoPagamento { get; set; }
    public List<CreateNotaFiscalFaturamentoParcelaDto>? Parcelas { get; set; }
}
