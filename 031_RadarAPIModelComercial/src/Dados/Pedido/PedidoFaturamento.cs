namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Faturamento de Pedido 
/// </summary>
public class PedidoFaturamento
{
    /// <summary>
    /// Obtém ou define o Valor Total
    /// </summary>
    public double ValorTotalAPagar { get; set; }

    /// <summary>
    /// Obtém ou define o Valor de Desconto
    /// </summary>
    public double ValorDesconto { get; set; }

    /// <summary>
    /// Obtém ou define o Valor de Acrescimo
    /// </summary>
    public double ValorAcrescimo { get; set; }

    /// <summary>
    /// Obtém ou define a Cobrança
    /// </summary>
    public string IdCobranca { get; set; }

    /// <summary>
    /// Obtém ou define a Condição de Pagamento
    /// </summary>
    public string IdCondicaoPagamento { get; set; }

    /// <summary>
    /// Obtém ou define a opção de "Fixar os vencimentos das parcelas coforme Pedido na NF" ao gerar ou alterar a Nota (não está salvando neste campo, apenas de comunicação)
    /// </summary>
    public bool? FixarDatasVencimentoDoPedidoNaNF { get; set; }

    /// <summary>
    /// Obtém ou define a lista de Parcela dos Pedido
    /// </summary>
    public List<PedidoFaturamentoParcela> Parcelas { get; set; }
}
