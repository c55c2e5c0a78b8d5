/*
 * Groups a client's commercial discount and its type with identifiers for classification, payment
 * terms, payment form, billing type and price tables; UpdateClienteDto carries it as
 * InformacoesExtras2.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Cliente.Update;

public record UpdateClienteInformacoesExtras2Dto
{
    public decimal? DescontoComercial { get; set; }
    public TipoDescontoDto? TipoDescontoComercial { get; set; }

    public string? IdClassificacao { get; set; }
    public string? IdCondicaoPagamento { get; set; }
    public string? IdFormaPagamento { get; set; }
    public string? IdTipoCobranca { get; set; }

    public string? IdTabelaPrecoProduto { get; set; }
    public string? IdTabelaPrecoServico { get; set; }
}
