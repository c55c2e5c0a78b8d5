namespace Radar.API.Model.Empresarial.Dtos.V1.CondicaoPagamento;

/// <summary>
/// Prazo is unsigned, so a negative due period cannot be represented; nothing here bounds
/// Percentual.
/// </summary>
public record ReadParcelaCondicaoPagamentoDto
{
    /// <summary>
    /// Percentual da parcela na condição de pagamento.
    /// </summary>
    public double Percentual { get; set; }

    /// <summary>
    /// Prazo da parcela na condição de pagamento.
    /// </summary>
    public uint Prazo { get; set; }

    /// <summary>
    /// Identificador do tipo de vencimento para a parcela.
    /// </summary>
    public string IdTipoVencimento { get; set; }
}
