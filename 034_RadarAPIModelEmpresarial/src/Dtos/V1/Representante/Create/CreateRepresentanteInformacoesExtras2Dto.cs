/*
 * Groups optional identifier references for classification, payment, billing and price tables as
 * plain strings with no validation, so any may be null.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Create
{
    public record CreateRepresentanteInformacoesExtras2Dto
    {
        public string IdClassificacao { get; set; }
        public string IdCondicaoPagamento { get; set; }
        public string IdFormaPagamento { get; set; }
        public string IdTipoCobranca { get; set; }
        public string IdTabelaPrecoProduto { get; set; }
        public string IdTabelaPrecoServico { get; set; }
    }
}
