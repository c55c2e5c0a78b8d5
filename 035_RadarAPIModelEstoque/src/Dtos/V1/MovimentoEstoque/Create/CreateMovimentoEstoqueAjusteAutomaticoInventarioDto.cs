/*
 * Request body for creating an automatic inventory-adjustment stock movement, built on
 * CreateRalviRiaDtoBase. Data annotations mark the branch, item, quantity, origin location and
 * stock account as required, and they cap the lengths of strings and the allocation array. The
 * operation type is fixed in code and kept out of JSON.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create.MotivoAjuste;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create;

public record CreateMovimentoEstoqueAjusteAutomaticoInventarioDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// JsonIgnore keeps this computed value out of serialized JSON, and clients cannot set it; it
    /// always returns AjusteAutomaticoInventario.
    /// </summary>
    [JsonIgnore]
    public TipoOperacaoMovimentoEstoqueCreateDto Operacao => TipoOperacaoMovimentoEstoqueCreateDto.AjusteAutomaticoInventario;

    public DateTime DataMovimento { get; set; }

    [Required]
    public string IdFilial { get; set; }

    [Required]
    public ProdutoServicoDto Item { get; set; }

    [Required]
    public double Quantidade { get; set; }

    [Required]
    public string IdLocalOrigem { get; set; }

    public CreateLoteMovimentoEstoqueDto? Lote { get; set; }

    [MaxLength(35)]
    public string? Volume { get; set; }

    public string? IdTipoDocumento { get; set; }

    [MaxLength(14)]
    public string? NumeroDocumento { get; set; }

    [Required]
    public string IdContaEstoque { get; set; }

    [MaxLength(36)]
    public string? NumeroFichaConteudoImportacao { get; set; }

    public bool ConteudoImportado { get; set; }

    public double ParcelaImportadaUnitaria { get; set; }

    [MaxLength(500)]
    public string? Observacao { get; set; }

    public List<CreateMotivoAjusteMovimentoEstoqueDto>? MotivosAjuste { get; set; }

    /// <summary>
    /// MaxLength applies to the array itself here, so it accepts at most two entries.
    /// </summary>
    [MaxLength(2)]
    public CreateRateioClassificacaoMovimentoEstoqueDto[]? RateiosGerenciais { get; set; }
}
