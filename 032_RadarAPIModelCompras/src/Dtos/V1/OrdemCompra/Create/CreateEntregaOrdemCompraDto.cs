/*
 * Record with a delivery date, a day count and an optional location capped at 150 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create;

public record CreateEntregaOrdemCompraDto
{
    public DateOnly DataEntrega { get; set; }

    public uint NumeroDiasEntrega { get; set; }

    [MaxLength(150)]
    public string? LocalEntrega { get; set; }
}
