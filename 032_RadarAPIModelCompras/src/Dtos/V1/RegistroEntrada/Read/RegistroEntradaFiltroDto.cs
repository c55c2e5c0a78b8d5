/*
 * Filter criteria for querying entry records, extending the shared filter base with supplier,
 * branch, purchase-order and staff identifiers, issue and entry date ranges, and a list of
 * products.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record RegistroEntradaFiltroDto : FiltroDtoBase
{
    public string IdFornecedor { get; set; }
    public string IdFilial { get; set; }
    public string IdOrdemCompra { get; set; }
    /// <summary>
    /// DateOnly and DateTime are non-nullable structs, so an unset bound here holds the type's
    /// default value, never null.
    /// </summary>
    public DateOnly DataEmissaoInicial { get; set; }
    public DateOnly DataEmissaoFinal { get; set; }
    public DateOnly DataEntradaInicial { get; set; }
    public DateOnly DataEntradaFinal { get; set; }
    public DateTime DataHoraBaseAlteracao { get; set; }
    public string NumeroDocumento { get; set; }
    public List<ProdutoServicoDto> Itens { get; set; }
    public string IdClassificacao { get; set; }
    public string IdGerencial { get; set; }
    public string IdRequisitante { get; set; }
    public string IdDepartamento { get; set; }
    public string IdComprador { get; set; }
}
