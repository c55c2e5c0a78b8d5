namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Dados do Intermediador de Pedido 
/// </summary>
public class PedidoIntermediador
{
    #region Valores de Propriedades

    /// <summary>
    /// Tipo de Indicador do Intermediador
    /// </summary>
    public TipoIndicadorIntermediadorPedido IndicadorIntermediador { get; set; }

    /// <summary>
    /// Id do Intermediador. Caso informado, levará os dados do cadastro do Cliente
    /// </summary>
    public string IdIntermediador { get; set; }

    /// <summary>
    /// Cnpj do Intermediador. Caso informado, só deve ser informado quando o Id do Intermediador não estiver preenchido
    /// </summary>
    public string Cnpj { get; set; }

    /// <summary>
    /// Identificacao do Intermediador da Venda, Marketplace, Plataforma, Idplace
    /// </summary>
    public string Identificacao { get; set; }
    #endregion
}
