using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Read;

/// <inheritdoc />
public record CotacaoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Id único e universal da cotação.
    /// </summary>
    public string? ChaveSolicitacao { get; set; }

    /// <summary>
    /// Código da cotação.
    /// </summary>
    [MaxLength(50)]
    public string? Codigo { get; set; }

    /// <summary>
    /// Id do fornecedor.
    /// </summary>
    public string? IdFornecedor { get; set; }

    /// <summary>
    /// Chave da filial.
    /// </summary>
    public string? IdFilial { get; set; }

    /// <summary>
    /// Data inicial de consulta da cotação.
    /// </summary>
    public DateOnly DataCotacaoInicial { get; set; }

    /// <summary>
    /// Data final de consulta da cotação.
    /// </summary>
    public DateOnly DataCotacaoFinal { get; set; }

    /// <summary>
    /// Data/Hora inicial para busca das cotações.
    /// </summary>
    public DateTime DataHoraBaseAlteracao { get; set; }

    /// <summary>
    /// Lista de produtos/serviços para a qual se deseja os fornecedores de referência.
    /// </summary>
    public List<ProdutoServicoDto>? ProdutosServicos { get; set; }

    /// <summary>
    /// Id da classificação de compras usada no filtro.
    /// </summary>
    public string? IdClassificacao { get; set; }

    /// <summary>
    /// Id da classificação gerencial usada no filtro.
    /// </summary>
    public string? IdGerencial { get; set; }

    /// <summary>
    /// Id do requisitante usado no filtro.
    /// </summary>
    public string? IdRequisitante { get; set; }

    /// <summary>
    /// Id do departamento do requisitante usado no filtro.
    /// </summary>
    public string? IdDepartamento { get; set; }

    /// <summary>
    /// Id do comprador usado no filtro.
    /// </summary>
    public string? IdComprador { get; set; }

    /// <summary>
    /// Situação da cotação.
    /// </summary>
    public TipoSituacaoCotacaoDto Situacao { get; set; }
}
