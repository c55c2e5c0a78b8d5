namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Informações do Gerencial do Pedido
/// </summary>
public record PedidoGerencial
{
    #region Valores das Propriedades

    /// <summary>
    /// Obtem ou defini a Conta
    /// </summary>
    public string IdConta { get; set; }

    /// <summary>
    /// Obtem ou defini a Valor da Conta
    /// </summary>
    public double Valor { get; set; }

    #endregion
}
