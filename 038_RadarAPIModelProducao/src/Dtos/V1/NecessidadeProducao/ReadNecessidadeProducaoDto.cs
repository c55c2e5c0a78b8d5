/*
 * Describes a production need as it is read back: a key, emission date, branch, product, project,
 * client, forecast date, four quantities, origin and status.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Producao.Dtos.V1.NecessidadeProducao;

public record ReadNecessidadeProducaoDto : ReadDtoBase
{
    public string? Chave { get; set; }
    /// <summary>
    /// The emission date is a DateTime here, while the filter bounds it with DateOnly values.
    /// </summary>
    public DateTime DataEmissao { get; set; }
    public string? IdEmpresaFilial { get; set; }
    public ProdutoServicoDto? Produto { get; set; }
    public string? IdProjeto { get; set; }
    public string? IdCliente { get; set; }
    public DateTime PrevisaoNecessidade { get; set; }
    /// <summary>
    /// Quantities are doubles, so fractional amounts can be held.
    /// </summary>
    public double QuantidadeSolicitada { get; set; }
    public double QuantidadeProgramada { get; set; }
    public double QuantidadeCancelada { get; set; }
    public double QuantidadeProduzida { get; set; }
    public TipoOrigemNecessidadeProducaoDto Origem { get; set; }
    public TipoSituacaoNecessidadeProducaoDto Situacao { get; set; }
}
