namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

/// <summary>
/// Dto Parcela da condição de pagamento da ordem de compra, para leitura
/// </summary>
public record ReadParcelaCondicaoPagamentoOrdemCompraDto
{
    #region properties

    /// <summary>
    /// Número
    /// </summary>
    public string Numero { get; set; }

    /// <summary>
    /// DataVencimento
    /// </summary>
    public DateOnly DataVencimento { get; set; }

    /// <summary>
    /// Tipo Vencimento
    /// </summary>
    public string IdTipoVencimento { get; set; }

    /// <summary>
    /// Valor
    /// </summary>
    public double Valor { get; set; }

    /// <summary>
    /// Forma Pagamento
    /// </summary>
    public string IdFormaPagamento { get; set; }

    #endregion //properties
}
