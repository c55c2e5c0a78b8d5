namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Dados do Beneficiario de Pedido
/// </summary>
public class PedidoBeneficiario
{
    #region Valores de Propriedade

    /// <summary>
    /// Nome do Beneficiario
    /// </summary>
    public string Nome { get; set; }

    /// <summary>
    /// Cpf do Beneficiario
    /// </summary>
    public string Cpf { get; set; }

    /// <summary>
    /// Data de Nascimento do Beneficiario
    /// </summary>
    public DateOnly DataNascimento { get; set; }

    #endregion
}
