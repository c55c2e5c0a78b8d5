/*
 * Lot data for a stock movement request; except the production type, every field is nullable, and
 * MaxLength limits Numero to 35 characters.
 */
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create;

public record CreateLoteMovimentoEstoqueDto
{
    public TipoProducaoLoteEstoqueDto TipoProducao { get; set; }

    public DateOnly? DataFabricacao { get; set; }

    public DateOnly? DataValidade { get; set; }

    [MaxLength(35)]
    public string? Numero { get; set; }

    public string? IdFornecedor { get; set; }

    public int? NumeroDias { get; set; }
}
