/*
 * Request body for creating a production order: the item, branch, issue date, and optional
 * forecast, lot location, processes and extras. DataAnnotations require Item and Atendimentos and
 * keep Observacoes within 3000 characters.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Create;

public record CreateOrdemProducaoDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// The null! initializer only silences nullable warnings, so nothing here rejects a missing
    /// IdFilial.
    /// </summary>
    public string IdFilial { get; set; } = null!;

    public DateTime DataEmissao { get; set; }

    public string? IdProjeto { get; set; }

    [Required]
    public ProdutoServicoDto Item { get; set; } = null!;

    public string? IdFluxo { get; set; }

    public TipoProducaoOrdemProducaoDto TipoProducao { get; set; }

    public string? IdIndustrializador { get; set; }

    public bool EfetuarRemessaSimbolicaInsumos { get; set; }

    public bool IndustrializacaoParaTerceiro { get; set; }

    public string? IdCliente { get; set; }

    public CreatePrevisaoOrdemProducaoDto? Previsao { get; set; }

    public CreateLocalLoteOrdemProducaoDto? LocalLote { get; set; }

    /// <summary>
    /// [Required] fails only on null, so any ProdutoServicoDto instance passes regardless of its
    /// contents.
    /// </summary>
    [Required]
    public CreateAtendimentoOrdemProducaoDto[] Atendimentos { get; set; } = null!;

    public CreateProcessoOrdemProducaoDto[]? Processos { get; set; }

    public CreateInformacoesExtrasOrdemProducaoDto? InformacoesExtras { get; set; }

    [MaxLength(3000)] 
    public string? Observacoes { get; set; }

    public string? IdRequisitante { get; set; }
}
