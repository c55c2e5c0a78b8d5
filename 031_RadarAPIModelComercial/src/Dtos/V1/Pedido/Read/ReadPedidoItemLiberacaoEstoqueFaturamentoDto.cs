/*
 * Billing details of a stock release: invoice id and key, billing user and billing timestamp.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoItemLiberacaoEstoqueFaturamentoDto
{
    public string? IdNotaFiscal { get; set; }
    public string? ChaveNotaFiscal { get; set; }
    public string? IdUsuarioFaturou { get; set; }
    public DateTime DataHoraFaturamento { get; set; }
}
