/*
 * Holds a client's financial settings for reading. Every member starts at its type default, so
 * unset dates read as DateOnly.MinValue and amounts as zero.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Cliente.Read;

public record ReadClienteInformacoesFinanceirasDto
{
    public DateOnly ClienteDesde { get; set; } = default;
    public DateOnly DataLimiteCredito { get; set; } = default;
    public decimal LimiteCredito { get; set; } = default;
    public decimal DescontoFinanceiro { get; set; } = default;
    /// <summary>
    /// Each discount amount is paired with its own type field, which starts at the enum's zero
    /// value.
    /// </summary>
    public TipoDescontoDto TipoDescontoFinanceiro { get; set; } = default;
    public decimal Desconto { get; set; } = default;
    public TipoDescontoDto TipoDesconto { get; set; } = default;
}
