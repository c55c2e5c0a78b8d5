/*
 * Read shape of an order's transport: freight responsibility, carrier, tracking code, route,
 * driver, vehicles, outbound and inbound client-supplier ids and a redispatch carrier.
 */
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoTransporteDto
{
    /// <summary>
    /// Nullable, unlike ViaTransporte, so an order with no freight setting reads as null.
    /// </summary>
    public TipoFretePorContaPedidoDto? FretePorConta { get; set; }
    public string IdTransportadora { get; set; }
    public string CodigoRastreio { get; set; }
    public TipoViaTransportePedidoDto ViaTransporte { get; set; }
    public string IdMotorista { get; set; }
    public List<ReadPedidoTransporteVeiculoDto> Veiculos { get; set; }
    public string IdClienteFornecedorSaida { get; set; }
    public string IdClienteFornecedorEntrada { get; set; }
    public string IdTransportadoraRedespacho { get; set; }
}
