/*
 * Holds the data for one item-level tracking entry in an order update, pointing at a tracking
 * number and optionally at a product or service, a sale unit and a delivery date. Process,
 * situation and operation are demanded by validation. The nested record pairs a product or service
 * type with its id.
 */
#nullable enable

using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Update
{
    public record UpdateAcompanhamentoPedidoApontamentoItemDto
    {
        public ulong NumeroAcompanhamento { get; set; }

        public UpdateAcompanhamentoPedidoApontamentoItemProdutoServicoDto? ProdutoServico { get; set; }

        public string? IdUnidadeVenda { get; set; }

        public DateOnly? DataEntrega { get; set; }

        /// <summary>
        /// The property is nullable so the record can be built empty, but validation rejects a null
        /// value.
        /// </summary>
        [Required]
        public string? IdProcesso { get; set; }

        [Required]
        public string? IdSituacao { get; set; }

        [Required]
        public AcompanhamentoPedidoOperacaoDto Operacao { get; set; }

        public DateTime? DataHoraApontamento { get; set; }

        public string? IdInformacaoComplementar { get; set; }

        /// <summary>
        /// Validation caps the text at 1000 characters, and a null value passes.
        /// </summary>
        [MaxLength(1000)]
        public string? Observacoes { get; set; }
    }

    public record UpdateAcompanhamentoPedidoApontamentoItemProdutoServicoDto
    {
        public TipoProdutoServicoDto Tipo { get; set; }

        public string? Id { get; set; }
    }
}
