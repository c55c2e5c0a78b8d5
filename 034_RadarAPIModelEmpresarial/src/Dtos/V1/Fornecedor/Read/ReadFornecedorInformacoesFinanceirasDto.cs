/*
 * Read record of financial settings: a start date, a credit limit, and two discount amounts, each
 * paired with its own TipoDescontoDto.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Read;

public record ReadFornecedorInformacoesFinanceirasDto
{
    /// <summary>
    /// DateOnly is non-nullable, so an unset value is DateOnly.MinValue, not null.
    /// </summary>
    public DateOnly ClienteDesde { get; set; }
    public decimal LimiteCredito { get; set; }
    public decimal DescontoFinanceiro { get; set; }
    public TipoDescontoDto TipoDescontoFinanceiro { get; set; }
    public decimal Desconto { get; set; }
    public TipoDescontoDto TipoDesconto { get; set; }
}
