/*
 * Describes an order's intermediary as an indicator enum plus id, CNPJ and identification strings.
 */
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoIntermediadorDto
{
    public TipoIndicadorIntermediadorPedidoDto IndicadorIntermediador { get; set; }
    /// <summary>
    /// These three strings still start null despite null!.
    /// </summary>
    public string IdIntermediador { get; set; } = null!;
    public string Cnpj { get; set; } = null!;
    public string Identificacao { get; set; } = null!;
}
