/*
 * Describes the stock side of a Rateio line: how the item returns or is produced, the origin
 * movement, the product and locations, a product-in-elaboration account with its managerial
 * splits, and the lot and volume data. The record is reached through the Estoque property of the
 * Rateio DTO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create
{
    public record CreateRegistroEntradaItemRateioEstoqueDto
    {
        public TipoEstoqueRetornoDto Retorno { get; set; }
        public TipoEstoqueProducaoDto Producao { get; set; }
        public string IdMovimentoOrigem { get; set; }
        public ProdutoServicoDto Produto { get; set; }
        public string IdLocalEpt { get; set; }
        public string IdContaProdutoElaboracao { get; set; }
        public List<CreateRegistroEntradaItemRateioEstoqueGerencialProdEmElaboracaoDto> RateiosGerenciaisProdEmElaboracao { get; set; }
        public string IdLocalDestino { get; set; }
        public string IdPossuidorProprietario { get; set; }
        /// <summary>
        /// The 35-character limit is enforced only where DataAnnotations validation runs on this
        /// record.
        /// </summary>
        [MaxLength(35)]
        public string LoteNumero { get; set; }
        /// <summary>
        /// DateOnly is not nullable, so a missing date reads as DateOnly.MinValue rather than null.
        /// </summary>
        public DateOnly LoteDataFabricacao { get; set; }
        public int LoteNumeroDiasValidade { get; set; }
        public DateOnly LoteDataValidade { get; set; }
        [MaxLength(35)]
        public string Volume { get; set; }
    }
}
