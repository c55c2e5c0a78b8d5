/*
 * Wraps a single list that is null until set; record equality compares that list by reference.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaRelacionamentoGerencialDto
{
    public List<ReadRegistroEntradaItemRateioGerencialDto> RateiosGerenciais { get; set; }
}
