/*
 * A read record for one entry: product, quantity, unit, location, two enum kinds, and an optional
 * lot and volume.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoEfetuado;

public record ReadEntradaApontamentoEfetuadoDto
{
    /// <summary>
    /// null! only silences the compiler; an unset instance still holds null here.
    /// </summary>
    public ProdutoServicoDto Produto { get; set; } = null!;
    public double Quantidade { get; set; }
    public string IdUnidadeMedida { get; set; } = null!;
    public string IdLocal { get; set; } = null!;
    public TipoProducaoApontamentoDto TipoProducao { get; set; }
    public TipoEstoqueApontamentoDto TipoEstoque { get; set; }
    public ReadLoteApontamentoEfetuadoDto? Lote { get; set; }
    public string? Volume { get; set; }
}
