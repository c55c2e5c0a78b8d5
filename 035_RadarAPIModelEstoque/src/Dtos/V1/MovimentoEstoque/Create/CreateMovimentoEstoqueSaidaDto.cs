/*
 * Holds the input for creating a stock exit movement: callers fill the fields, data-annotation
 * validation enforces the required values and length limits, and the operation type is fixed
 * rather than supplied.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create
{
    public record CreateMovimentoEstoqueSaidaDto : CreateRalviRiaDtoBase
    {
        /// <summary>
        /// JsonIgnore keeps this getter-only value out of JSON output and input, so every instance
        /// reports Saida whatever the payload holds.
        /// </summary>
        [JsonIgnore]
        public TipoOperacaoMovimentoEstoqueCreateDto Operacao { get => TipoOperacaoMovimentoEstoqueCreateDto.Saida; }
        public TipoEstoqueMovimentoEstoqueCreateDto TipoEstoque { get; set; }
        public DateTime DataMovimento { get; set; }
        public string? IdLocalOrigem { get; set; }

        /// <summary>
        /// Required rejects null and, by default, empty strings.
        /// </summary>
        [Required]
        public string IdFilial { get; set; }
        public string? IdEmbalagem { get; set; }
        public string? IdTipoDocumento { get; set; }
        public string? IdTerceiroProprietario { get; set; }
        public string? IdNaturezaOperacao { get; set; }
        public string? IdFornecedorCliente { get; set; }
        public string? IdContaEstoque { get; set; }

        /// <summary>
        /// MaxLength checks only non-null values, so omitting an optional string passes validation.
        /// </summary>
        [MaxLength(14)]
        public string? NumeroDocumento { get; set; }

        [MaxLength(500)]
        public string? Observacao { get; set; }

        [MaxLength(35)]
        public string? Volume { get; set; }

        [MaxLength(14)]
        public string? NumeroDocumentoOrigem { get; set; }

        [MaxLength(36)]
        public string? NumeroFichaConteudoImportacao { get; set; }

        /// <summary>
        /// Because double cannot be null, an omitted Quantidade deserializes as 0 and still
        /// satisfies Required.
        /// </summary>
        [Required]
        public double Quantidade { get; set; }
        public double ParcelaImportadaUnitaria { get; set; }
        public bool ConteudoImportado { get; set; }
        public bool AtivoFixoUsoProprio { get; set; }

        [Required]
        public ProdutoServicoDto Item { get; set; }
        public CreateLoteMovimentoEstoqueDto? Lote { get; set; }

        /// <summary>
        /// On an array MaxLength counts elements, so at most two splits are accepted; null passes.
        /// </summary>
        [MaxLength(2)]
        public CreateRateioClassificacaoMovimentoEstoqueDto[]? RateiosGerenciais { get; set; }
    }
}
