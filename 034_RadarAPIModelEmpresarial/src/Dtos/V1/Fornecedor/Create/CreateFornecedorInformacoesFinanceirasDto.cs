using System;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Create;

/// <summary>
/// Record, so two instances with the same values compare equal. Unset amounts stay 0, ClienteDesde
/// stays DateOnly.MinValue, and both discount types take the enum's zero value.
/// </summary>
public record CreateFornecedorInformacoesFinanceirasDto
{
    /// <summary>
    /// Cliente desde
    /// </summary>
    public DateOnly ClienteDesde { get; set; }

    /// <summary>
    /// Limite de crédito
    /// </summary>
    public decimal LimiteCredito { get; set; } = 0;

    /// <summary>
    /// Desconto financeiro
    /// </summary>
    public decimal DescontoFinanceiro { get; set; } = 0;

    /// <summary>
    /// Tipo do desconto
    /// </summary>
    public TipoDescontoDto TipoDescontoFinanceiro { get; set; }

    /// <summary>
    /// Desconto
    /// </summary>
    public decimal Desconto { get; set; } = 0;

    /// <summary>
    /// Tipo do desconto
    /// </summary>
    public TipoDescontoDto TipoDesconto { get; set; }
}
