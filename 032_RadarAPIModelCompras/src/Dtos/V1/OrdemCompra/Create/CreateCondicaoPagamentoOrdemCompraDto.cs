/*
 * Mutable record holding payment terms for a new order: two identifier strings, two flags, an
 * installment count, a first due date and nested installment entries.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create;
public record CreateCondicaoPagamentoOrdemCompraDto
{
    public string IdCondicaoPagamento { get; set; } = null!;

    public bool FixarDatasVencimentoNoRegistroEntrada { get; set; }

    public bool ComPagamentoAntecipado { get; set; }

    public string IdTipoPeriodo { get; set; } = null!;

    /// <summary>
    /// Being uint, the count cannot be negative.
    /// </summary>
    public uint NumeroParcelas { get; set; }

    public DateOnly DataPrimeiroVencimento { get; set; }

    public CreateParcelaCondicaoPagamentoOrdemCompraDto[] Parcelas { get; set; } = null!;
}
