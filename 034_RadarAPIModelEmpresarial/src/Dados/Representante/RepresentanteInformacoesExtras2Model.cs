/*
 * Record of optional ids that link a representative to a classification, a payment condition and
 * method, a collection type, and product and service price tables.
 */
namespace Radar.API.Model.Empresarial.Dados.Representante;

public record RepresentanteInformacoesExtras2Model
{
    public string? IdClassificacao { get; set; }

    public string? IdCondicaoPagamento { get; set; }

    public string? IdFormaPagamento { get; set; }

    public string? IdTipoCobranca { get; set; }

    public string? IdTabelaPrecoProduto { get; set; }

    public string? IdTabelaPrecoServico { get; set; }
}
