using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

/// <summary>
/// Criar nova nota fiscal item pedido compra request.
/// </summary>
public record CreateNotaFiscalItemPedidoCompraDto
{
    [MaxLength(15)] public string? xPed { get; set; }
    /// <summary>
    /// nItemPed is text, so leading zeros are kept; null passes.
    /// </summary>
    [MaxLength(6)] public string? nItemPed { get; set; }
}
