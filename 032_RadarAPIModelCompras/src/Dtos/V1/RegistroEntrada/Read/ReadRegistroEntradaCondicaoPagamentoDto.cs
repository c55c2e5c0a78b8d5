/*
 * Read record for a payment condition: string identifiers, a DateOnly exchange date and a nested
 * list of installment records.
 */
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaCondicaoPagamentoDto
{
    public string Id { get; set; }
    public string IdCedente { get; set; }
    public string IdMoeda { get; set; }
    public string IdTipoPeriodo { get; set; }
    public DateOnly DataCambio { get; set; }
    /// <summary>
    /// Starts as null, and record equality compares this list by reference.
    /// </summary>
    public List<ReadRegistroEntradaCondicaoPagamentoParcelaDto> Parcelas { get; set; }
}
