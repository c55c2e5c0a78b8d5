using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Update;
/// <summary>
/// The decimals carry no Range attribute, so zero and negative amounts pass validation. Each amount
/// is read as absolute or percentage through its paired TipoDescontoDto field, yet nothing requires
/// setting both together.
/// </summary>
public record UpdateFornecedorInformacoesFinanceirasDto
{

    /// <summary>
    /// Data a partir da qual o cliente efetua negócios com a empresa
    /// </summary>
    public DateOnly? ClienteDesde { get; set; }

    /// <summary>
    /// Valor do limite de crédito do cliente junto a empresa
    /// </summary>
    public decimal? LimiteCredito { get; set; }

    /// <summary>
    /// Valor de desconto concedido pela empresa ao cliente caso o mesmo tenha algum histórico de negócios
    /// </summary>
    public decimal? DescontoFinanceiro { get; set; }

    /// <summary>
    /// Tipo do desconto concedido pela empresa ao cliente caso o mesmo tenha algum histórico de negócios.
    /// em valor absoluto ou em percentual
    /// </summary>
    public TipoDescontoDto? TipoDescontoFinanceiro { get; set; }

    /// <summary>
    /// Valor do desconto financeiro máximo concedido ao cliente
    /// </summary>
    public decimal? Desconto { get; set; }

    /// <summary>
    /// Tipo de desconto financeiro máximo em valor absoluto ou em percentual
    /// </summary>
    public TipoDescontoDto? TipoDesconto { get; set; }
}
