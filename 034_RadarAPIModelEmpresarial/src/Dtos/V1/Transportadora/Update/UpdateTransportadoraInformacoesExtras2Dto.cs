/*
 * Groups optional identifiers for classification, payment condition, payment method, billing type
 * and product and service price tables, nested as InformacoesExtras2.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Update;

public record UpdateTransportadoraInformacoesExtras2Dto
{
    public string? IdClassificacao { get; set; }

    public string? IdCondicaoPagamento { get; set; }

    public string? IdFormaPagamento { get; set; }

    public string? IdTipoCobranca { get; set; }

    public string? IdTabelaPrecoProduto { get; set; }

    public string? IdTabelaPrecoServico { get; set; }
}
