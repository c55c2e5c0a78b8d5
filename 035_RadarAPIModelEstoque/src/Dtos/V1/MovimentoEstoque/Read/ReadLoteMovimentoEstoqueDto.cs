/*
 * Read-side record for the lot attached to a stock movement: production type, lot number,
 * manufacture and expiry dates, day count and supplier id.
 */
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Read;
public record ReadLoteMovimentoEstoqueDto
{
    public TipoProducaoLoteEstoqueDto TipoProducao { get; set; }
    /// <summary>
    /// MaxLength(34) is only metadata read by validators or schema tools; the setter itself accepts
    /// any length.
    /// </summary>
    [MaxLength(34)]
    public string Numero { get; set; }
    public DateOnly DataFabricacao { get; set; }
    public int NumeroDias { get; set; }
    public DateOnly DataValidade { get; set; }
    public string IdFornecedor { get; set; }
}
