/*
 * Groups six optional id strings that point to classification, payment and price-table records,
 * with no length or format check.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Read;

public record ReadRepresentanteInformacoesExtras2Dto
{
    public string? IdClassificacao { get; set; }

    public string? IdCondicaoPagamento { get; set; }

    public string? IdFormaPagamento { get; set; }

    public string? IdTipoCobranca { get; set; }

    public string? IdTabelaPrecoProduto { get; set; }

    public string? IdTabelaPrecoServico { get; set; }
}
