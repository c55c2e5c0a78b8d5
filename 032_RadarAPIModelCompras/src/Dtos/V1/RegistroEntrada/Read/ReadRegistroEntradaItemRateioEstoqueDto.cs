/*
 * Read-side record holding the stock details of an allocation line: return and production enums, a
 * product, location and account ids, a list of per-account quantities, and lot and volume data,
 * with no logic.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaItemRateioEstoqueDto
{
    public TipoEstoqueRetornoDto Retorno { get; set; }
    public TipoEstoqueProducaoDto Producao { get; set; }
    public string? IdMovimentoOrigem { get; set; }
    public ProdutoServicoDto Produto { get; set; } = default!;
    public string IdLocalEpt { get; set; } = default!;
    public string IdContaProdutoElaboracao { get; set; } = default!;
    public List<ReadRegistroEntradaItemRateioEstoqueGerencialProdEmElaboracaoDto> RateiosGerenciaisProdEmElaboracao { get; set; } = default!;
    public string IdLocalDestino { get; set; } = default!;
    public string? IdPossuidorProprietario { get; set; }
    public string? LoteNumero { get; set; }
    /// <summary>
    /// The DateOnly lot fields are value types that default to DateOnly.MinValue when unset, and
    /// nothing here derives LoteDataValidade from LoteDataFabricacao plus LoteNumeroDiasValidade.
    /// </summary>
    public DateOnly LoteDataFabricacao { get; set; }
    public int LoteNumeroDiasValidade { get; set; }
    public DateOnly LoteDataValidade { get; set; }
    public string? Volume { get; set; }
}
