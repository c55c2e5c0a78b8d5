namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

/// <summary>
/// Dados do Beneficiario do Pedido
/// </summary>
public record ReadPedidoBeneficiarioDto
{
    /// <summary>
    /// Nome do Beneficiario
    /// </summary>
    public string Nome { get; set; }

    /// <summary>
    /// Cpf do Beneficiario
    /// </summary>
    public string Cpf { get; set; }

    /// <summary>
    /// Data de nascimento do Beneficiario
    /// </summary>
    public DateOnly DataNascimento { get; set; }
}
