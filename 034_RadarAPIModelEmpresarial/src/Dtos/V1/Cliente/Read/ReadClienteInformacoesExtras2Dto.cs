/*
 * Holds a client's commercial discount and the ids of its classification, payment condition,
 * payment form, billing type and product and service price tables.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Cliente.Read;

public record ReadClienteInformacoesExtras2Dto
{
    /// <summary>
    /// Read together with TipoDescontoComercial; as a double it defaults to 0 when not set.
    /// </summary>
    public double DescontoComercial { get; set; }

    public TipoDescontoDto TipoDescontoComercial { get; set; }

    public string? IdClassificacao { get; set; }

    public string? IdCondicaoPagamento { get; set; }

    public string? IdFormaPagamento { get; set; }

    public string? IdTipoCobranca { get; set; }

    public string? IdTabelaPrecoProduto { get; set; }

    public string? IdTabelaPrecoServico { get; set; }
}
