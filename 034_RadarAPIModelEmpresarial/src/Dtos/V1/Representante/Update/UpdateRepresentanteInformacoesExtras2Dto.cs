/*
 * Groups six optional string identifiers that UpdateRepresentanteDto exposes as
 * InformacoesExtras2. None has a validation attribute, so any string or null is accepted.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Update
{
    public record UpdateRepresentanteInformacoesExtras2Dto
    {

        public string IdClassificacao { get; set; }

        public string IdCondicaoPagamento { get; set; }

        public string IdFormaPagamento { get; set; }

        public string IdTipoCobranca { get; set; }

        public string IdTabelaPrecoProduto { get; set; }

        public string IdTabelaPrecoServico { get; set; }
    }
}
