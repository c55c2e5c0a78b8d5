using System.Diagnostics.CodeAnalysis;

namespace Radar.API.Model.Empresarial.Dtos.V1.Motorista;

/// <summary>
/// Retorno registro da Cnh.
/// </summary>
[ExcludeFromCodeCoverage]
public record ReadMotoristaCnhDto
{
    /// <summary>
    /// Código da Habilitação do motorista.
    /// </summary>
    public string Habilitacao { get; set; }

    /// <summary>
    /// Data da validade da habilitação do motorista.
    /// </summary>
    public DateOnly DataValidade { get; set; }

    /// <summary>
    /// Código da Cnh do motorista.
    /// </summary>
    public string Numero { get; set; }

    /// <summary>
    /// Data de emissão da cnh do motorista.
    /// </summary>
    public DateOnly DataEmissao { get; set; }

    /// <summary>
    /// Data de emissão da primeira da habilitação do motorista.
    /// </summary>
    public DateOnly DataPrimeiraHabilitacao { get; set; }
}
