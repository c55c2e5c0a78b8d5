/*
 * Groups optional identifier strings for a supplier's classification, payment condition and form,
 * billing type, and product and service price tables.
 */
using AutoMapper;

namespace Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Create
{
    public record CreateFornecedorInformacoesExtras2Dto
    {
        public string? IdClassificacao { get; set; }
        public string? IdCondicaoPagamento { get; set; }
        public string? IdFormaPagamento { get; set; }
        public string? IdTipoCobranca { get; set; }

        public string? IdTabelaPrecoProduto { get; set; }
        public string? IdTabelaPrecoServico { get; set; }

    }
}
