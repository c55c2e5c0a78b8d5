/*
 * Read-model record holding an order's billing totals, its charge and payment-condition ids, and
 * its installments.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoFaturamentoDto
{
    public double ValorTotalAPagar { get; set; }
    public double ValorDesconto { get; set; }
    public double ValorAcrescimo { get; set; }
    public string IdCobranca { get; set; }
    public string IdCondicaoPagamento { get; set; }
    public bool FixarDatasVencimentoDoPedidoNaNF { get; set; }
    /// <summary>
    /// Has no initializer, so it is null unless assigned.
    /// </summary>
    public List<ReadPedidoFaturamentoParcelaDto> Parcelas { get; set; }
}
