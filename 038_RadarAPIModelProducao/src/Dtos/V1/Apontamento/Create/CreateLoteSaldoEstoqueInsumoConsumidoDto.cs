/*
 * Carries lot data for a consumed input's stock balance; only Numero is length-limited, through
 * data annotations.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.Apontamento.Create;

public record CreateLoteSaldoEstoqueInsumoConsumidoDto
{
    [MaxLength(35)]
    public string? Numero { get; set; }

    public DateOnly DataFabricacao { get; set; }

    public int NumeroDiasValidade { get; set; }

    public DateOnly DataValidade { get; set; }

    /// <summary>
    /// The null! initializer silences nullability warnings; nothing here guarantees a value.
    /// </summary>
    public string IdFornecedor { get; set; } = null!;
}
