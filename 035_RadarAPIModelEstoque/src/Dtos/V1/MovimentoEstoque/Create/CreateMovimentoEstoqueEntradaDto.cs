/*
 * Carries the input for recording one stock entry movement: branch, item, quantity and unit value,
 * plus optional lot, location, packaging, document, owner and import details and managerial
 * allocations. DataAnnotations attributes mark required fields and the length limits a validator
 * checks.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create
{
    public record CreateMovimentoEstoqueEntradaDto : CreateRalviRiaDtoBase
    {
        /// <summary>
        /// Fixed to Entrada and excluded from JSON, so a client cannot choose the operation; the
        /// getter returns the same value on every read.
        /// </summary>
        [JsonIgnore]
        public TipoOperacaoMovimentoEstoqueCreateDto Operacao => TipoOperacaoMovimentoEstoqueCreateDto.Entrada;
        public DateTime DataMovimento { get; set; }
        [Required]
        public string IdFilial { get; set; }
        [Required]
        public ProdutoServicoDto Item { get; set; }
        [Required]
        public double Quantidade { get; set; }
        [Required]
        public double ValorUnitario { get; set; }
        public string IdLocalDestino { get; set; }
        public string IdEmbalagem { get; set; }
        public CreateLoteMovimentoEstoqueEntradaDto Lote { get; set; }
        [MaxLength(35)]
        public string Volume { get; set; }
        public string IdNaturezaOperacao { get; set; }
        public string IdTipoDocumento { get; set; }
        [MaxLength(14)]
        public string NumeroDocumento { get; set; }
        public string IdFornecedorCliente { get; set; }
        public string IdContaEstoque { get; set; }
        public string IdTerceiroProprietario { get; set; }
        /// <summary>
        /// When the request omits them, these default to no imported content and a zero imported
        /// share per unit.
        /// </summary>
        public bool ConteudoImportado { get; set; } = false;
        public double ParcelaImportadaUnitaria { get; set; } = 0;
        [MaxLength(36)]
        public string NumeroFichaConteudoImportacao { get; set; }
        [MaxLength(500)]
        public string Observacao { get; set; }
        /// <summary>
        /// On an array, MaxLength counts elements, so at most two allocations pass validation; a
        /// null array also passes.
        /// </summary>
        [MaxLength(2)]
        public CreateRateioClassificacaoMovimentoEstoqueDto[] RateiosGerenciais { get; set; }
    }
}
