/*
 * Holds the filter criteria for FormaPagamento queries: a three-character code, an NFCe-only flag,
 * and situation and payment-means filter types.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.FormaPagamento
{
    public record FormaPagamentoFiltroDto : FiltroDtoBase
    {
        [MaxLength(3)]
        public string Codigo { get; set; }
        /// <summary>
        /// Defaults to false when the request omits it.
        /// </summary>
        public bool BuscarApenasNFCe { get; set; }
        public TipoSituacaoFormaPagamentoFiltroDto Situacao { get; set; }
        public MeioPagamentoFormaPagamentoDto MeioPagamento { get; set; }
    }
}
