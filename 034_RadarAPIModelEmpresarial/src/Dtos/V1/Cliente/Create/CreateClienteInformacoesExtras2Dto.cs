/*
 * Carries the commercial terms sent when creating a cliente: a commercial discount amount with its
 * TipoDescontoDto kind, plus optional string ids for classification, payment, billing and price
 * tables.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Cliente.Create;

public record CreateClienteInformacoesExtras2Dto
{
    public decimal DescontoComercial { get; set; }
    public TipoDescontoDto TipoDescontoComercial { get; set; }
    public string? IdClassificacao { get; set; }
    public string? IdCondicaoPagamento { get; set; }
    public string? IdFormaPagamento { get; set; }
    public string? IdTipoCobranca { get; set; }
    public string? IdTabelaPrecoProduto { get; set; }
    public string? IdTabelaPrecoServico { get; set; }
}
