/*
 * Holds six nullable string identifiers for classification, payment condition and form, charge
 * type, and product and service price tables.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Read;

/// <summary>
/// Being a record, two instances compare equal when all six Id values match.
/// </summary>
public record ReadFornecedorInformacoesExtras2Dto
{
    public string? IdClassificacao { get; set; }
    public string? IdCondicaoPagamento { get; set; }
    public string? IdFormaPagamento { get; set; }
    public string? IdTipoCobranca { get; set; }
    public string? IdTabelaPrecoProduto { get; set; }
    public string? IdTabelaPrecoServico { get; set; }
}
