/*
 * Read-side transport record holding a carrier id and a FretePorConta value.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

public record ReadTransporteOrdemCompraDto
{
    public string IdTransportadora { get; set; }
    public TipoFretePorContaOrdemCompraDto FretePorConta { get; set; }
}
