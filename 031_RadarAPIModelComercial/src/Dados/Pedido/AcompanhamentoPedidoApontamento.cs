namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Status entry for the whole order; the per-item entry keeps the same process, status and time
/// fields and adds tracking number, product, sale unit and delivery date.
/// </summary>
public class AcompanhamentoPedidoApontamento
{
    #region Valores de Propriedades

    /// <summary>
    /// Id Processo
    /// </summary>
    /// <remarks>
    /// Campo Chave Simples - Pode ser Preenchido na Inclusão
    /// </remarks>
    public string IdProcesso { get; set; }

    /// <summary>
    /// Id Situacao
    /// </summary>
    /// <remarks>
    /// Campo Chave Simples - Pode ser Preenchido na Inclusão
    /// </remarks>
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
    /// <remarks>
    /// Campo Chave Simples - Pode ser Preenchido na Inclusão
    /// </remarks>
    public string IdInformacaoComplementar { get; set; }

    /// <summary>
    /// Observações
    /// </summary>
    public string Observacoes { get; set; }
    #endregion
}
