/*
 * Delivery data for a purchase order as read: a date (default MinValue), an unsigned day count
 * (default zero) and an optional place.
 */
using System;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read
{
	public record ReadEntregaOrdemCompraDto
    {
        public DateOnly DataEntrega { get; set; } = DateOnly.MinValue;
        public UInt32 NumeroDiasEntrega { get; set; } = default;

        public string? LocalEntrega { get; set; }
    }
}
