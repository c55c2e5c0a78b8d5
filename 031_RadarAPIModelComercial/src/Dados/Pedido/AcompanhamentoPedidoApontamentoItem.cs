namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Apontamento do Acompanhamento do Pedido por Item
/// </summary>
public class AcompanhamentoPedidoApontamentoItem
{
    #region Valores de Propriedades

    /// <summary>
    /// Numero do Acompanhamento
    /// </summary>
    public ulong NumeroAcompanhamento { get; set; }

    /// <summary>
    /// Produto /Serviço
    /// </summary>
    public AcompanhamentoPedidoApontamentoItemProdutoServico ProdutoServico { get; set; }

    /// <summary>
    /// Unidade de Venda
    /// </summary>
    public string IdUnidadeVenda { get; set; }

    /// <summary>
    /// Data de Entrega
    /// </summary>
    public DateOnly? DataEntrega { get; set; }

    /// <summary>
    /// Id Processo
    /// </summary>
    public string IdProcesso { get; set; }

    /// <summary>
    /// Id Situacao
    /// </summary>
    public string IdSituacao { get; set; }

    /// <summary>
    /// Operação do Apontamento
    /// </summary>
    public AcompanhamentoPedidoOperacao Operacao { get; set; }

    /// <summary>
    /// Data e Hora do Apontamento
    /// </summary>
    public DateTime? DataHoraApontamento { get; set; }

    /// <summary>
    /// Id Informação Complementar
    /// </summary>
    public string IdInformacaoComplementar { get; set; }

    /// <summary>
    /// Observações
    /// </summary>
    public string Observacoes { get; set; }
    #endregion
}
