using Radar.API.Model.Empresarial.Dados.TELVOZO;

namespace Radar.API.Model.Empresarial.Dados.Fornecedor;

/// <summary>
/// Informações financeiras do fornecedor
/// </summary>
public record FornecedorInformacoesFinanceirasModel
{
    /// <summary>
    /// Data de registro do fornecedor no sistema
    /// </summary>
    public DateOnly ClienteDesde { get; set; }

    /// <summary>
    /// Limite de crédito do fornecedor
    /// </summary>
    public decimal LimiteCredito { get; set; }

    /// <summary>
    /// Desconto financeiro para pagamento à vista
    /// </summary>
    public decimal DescontoFinanceiro { get; set; }

    /// <summary>
    /// Tipo do desconto financeiro
    /// </summary>
    public Radar.API.Model.Empresarial.Dados.TELVOZO.TipoDesconto TipoDescontoFinanceiro { get; set; }

    /// <summary>
    /// Desconto comercial para o fornecedor
    /// </summary>
    public decimal Desconto { get; set; }

    /// <summary>
    /// Tipo do desconto comercial
    /// </summary>
    public Radar.API.Model.Empresarial.Dados.TELVOZO.TipoDesconto TipoDesconto { get; set; }
}
