namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Read;

/// <inheritdoc />
public record ReadCondicaoPagamentoCotacaoDto
{
    /// <summary>
    /// Id do tipo de período.
    /// </summary>
    public string? IdTipoPeriodo { get; set; }

    /// <summary>
    /// Id da condição de pagamento
    /// </summary>
    public string? IdCondicaoPagamento { get; set; }

    /// <summary>
    /// Data do primeiro vencimento.
    /// </summary>
    public DateOnly DataPrimeiroVencimento { get; set; }

    /// <summary>
    /// Forma de pagamento de cada parcela.
    /// </summary>
    public List<ReadParcelaCondicaoPagamentoCotacaoDto>? Parcelas { get; set; }
}
