/*
 * Holds the criteria for filtering production needs: emission-date and forecast-date ranges,
 * origin and status sets, products, and company branch, project and client ids.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Producao.Dtos.V1.NecessidadeProducao;

public record NecessidadeProducaoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// The date bounds are non-nullable, so an unset bound arrives as its type's default value
    /// rather than null.
    /// </summary>
    public DateOnly DataEmissaoInicial { get; set; }
    public DateOnly DataEmissaoFinal { get; set; }
    public DateTime PrevisaoNecessidadeInicial { get; set; }
    public DateTime PrevisaoNecessidadeFinal { get; set; }
    /// <summary>
    /// The set-valued criteria are nullable arrays and stay null when the caller leaves them out.
    /// </summary>
    public TipoOrigemNecessidadeProducaoDto[]? Origem { get; set; }
    public TipoSituacaoNecessidadeProducaoDto[]? Situacao { get; set; }

    public ProdutoServicoDto[]? Produtos { get; set; }
    public bool DesconsiderarSubordinados { get; set; }
    public string[]? IdsEmpresaFilial { get; set; }
    public string[]? IdsProjeto { get; set; }
    public string[]? IdsCliente { get; set; }
}
