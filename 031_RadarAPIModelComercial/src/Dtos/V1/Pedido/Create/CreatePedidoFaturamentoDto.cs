/*
 * Every member is nullable, so a request may omit any of them; installments nest as
 * CreatePedidoFaturamentoParcelaDto items.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public class CreatePedidoFaturamentoDto
{
    public string? IdCobranca { get; set; }
    public string? IdCondicaoPagamento { get; set; }

    public bool? FixarDatasVencimentoDoPedidoNaNF { get; set; }
    public List<CreatePedidoFaturamentoParcelaDto>? Parcelas { get; set; }
}
