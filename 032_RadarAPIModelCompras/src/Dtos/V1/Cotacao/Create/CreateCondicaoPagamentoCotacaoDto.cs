/*
 * Carries the payment terms for a new quotation: period type, payment condition, first due date
 * and its list of installments.
 */
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;

public record CreateCondicaoPagamentoCotacaoDto
{
    public string IdTipoPeriodo { get; set; }

    public string IdCondicaoPagamento { get; set; }

    public DateOnly DataPrimeiroVencimento { get; set; }

    public List<CreateParcelaCondicaoPagamentoCotacaoDto> Parcelas { get; set; }
}
