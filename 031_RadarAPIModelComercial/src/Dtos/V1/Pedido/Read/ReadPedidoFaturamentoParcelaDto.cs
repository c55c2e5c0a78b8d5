/*
 * One installment of an order's billing: its number, payment method id, due date, amount and
 * several optional string details.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoFaturamentoParcelaDto
{
    public int NumeroParcela { get; set; }
    /// <summary>
    /// null! only silences nullable warnings, so the value is still null until set.
    /// </summary>
    public string IdFormaPagamento { get; set; } = null!;
    public DateOnly DataVencimento { get; set; }
    public double Valor { get; set; }
    public string? Observacoes { get; set; }
    public string? Administradora { get; set; }
    public string? Autorizacao { get; set; }
    public string? Nsu { get; set; }
    public string? NumeroCv { get; set; }
    public string? Rede { get; set; }
    public string? Tid { get; set; }
}
