/*
 * Carries a client's financial update: a credit limit with its dates, plus a financial discount
 * and a general discount, each paired with a discount type.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Cliente.Update;

public record UpdateClienteInformacoesFinanceirasDto
{
    /// <summary>
    /// Every member is nullable, so omitted values stay null instead of zero or a default date.
    /// </summary>
    public DateOnly? ClienteDesde { get; set; }
    public DateOnly? DataLimiteCredito { get; set; }
    public decimal? LimiteCredito { get; set; }
    public decimal? DescontoFinanceiro { get; set; }
    public TipoDescontoDto? TipoDescontoFinanceiro { get; set; }
    public decimal? Desconto { get; set; }
    public TipoDescontoDto? TipoDesconto { get; set; }
}
