/*
 * Lot data for entry movements; unlike CreateLoteMovimentoEstoqueDto, the dates and day count are
 * non-nullable, and it has no production type.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create;

public record CreateLoteMovimentoEstoqueEntradaDto
{
    public DateOnly DataFabricacao { get; set; }

    public DateOnly DataValidade { get; set; }

    [MaxLength(35)]
    public string Numero { get; set; }

    public int NumeroDias { get; set; }
}
