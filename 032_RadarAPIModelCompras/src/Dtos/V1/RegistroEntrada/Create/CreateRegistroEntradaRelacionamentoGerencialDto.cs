/*
 * Groups the management cost splits of an entry record; the list starts out null.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;
public record CreateRegistroEntradaRelacionamentoGerencialDto
{
    public List<CreateRegistroEntradaItemRateioGerencialDto> RateiosGerenciais { get; set; }
}
