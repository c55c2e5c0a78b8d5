/*
 * Record holding a client's commercial discount and its TipoDesconto type, plus the ids of its
 * classification, payment condition and form, billing type, and product and service price tables.
 * As a record, equal values compare equal.
 */
using Radar.API.Model.Empresarial.Dados.TELVOZO;

namespace Radar.API.Model.Empresarial.Dados.Cliente;

public record ClienteInformacoesExtras2Model
{
    public decimal DescontoComercial { get; set; }
    public TipoDesconto TipoDescontoComercial { get; set; }
    public string? IdClassificacao { get; set; }
    public string? IdCondicaoPagamento { get; set; }
    public string? IdFormaPagamento { get; set; }
    public string? IdTipoCobranca { get; set; }
    public string? IdTabelaPrecoProduto { get; set; }
    public string? IdTabelaPrecoServico { get; set; }
}
