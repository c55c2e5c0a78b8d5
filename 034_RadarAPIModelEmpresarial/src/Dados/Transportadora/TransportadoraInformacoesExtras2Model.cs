namespace Radar.API.Model.Empresarial.Dados.Transportadora;

/// <summary>
/// This is a record, so equality compares the six identifiers by value, and two instances holding
/// the same Ids are equal. Each Id is a plain string with no existence check here.
/// </summary>
public record TransportadoraInformacoesExtras2Model
{
    /// <summary>
    /// Identificador da classificação.
    /// </summary>
    public string IdClassificacao { get; set; }
    /// <summary>
    /// Identificador da condição de pagamento.
    /// </summary>
    public string IdCondicaoPagamento { get; set; }
    /// <summary>
    /// Identificador da forma de pagamento.
    /// </summary>
    public string IdFormaPagamento { get; set; }
    /// <summary>
    /// Identificador do tipo de cobrança.
    /// </summary>
    public string IdTipoCobranca { get; set; }
    /// <summary>
    /// Identificador da tabela de preço de produto.
    /// </summary>
    public string IdTabelaPrecoProduto { get; set; }
    /// <summary>
    /// Identificador da tabela de preço de serviço.
    /// </summary>
    public string IdTabelaPrecoServico { get; set; }
}
