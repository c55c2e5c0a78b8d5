/*
 * Holds delivery details for a purchase order: date, lead time in days and place.
 */
using System;

namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public record EntregaOrdemCompra
    {
        public DateOnly DataEntrega { get; set; }
        public uint NumeroDiasEntrega { get; set; }
        public string? LocalEntrega { get; set; }
    }
}
