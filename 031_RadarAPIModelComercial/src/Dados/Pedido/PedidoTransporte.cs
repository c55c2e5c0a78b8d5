/*
 * Holds an order's transport data with the same fields as ReadNotaFiscalTransporteDto.
 * FretePorConta is nullable and can stay unset; ViaTransporte cannot and defaults to the enum's
 * zero value.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido;

public class PedidoTransporte
{
    public TipoFretePorContaPedido? FretePorConta { get; set; }
    public string IdTransportadora { get; set; }
    public string CodigoRastreio { get; set; }
    public TipoViaTransportePedido ViaTransporte { get; set; }
    public string IdMotorista { get; set; }
    public List<PedidoTransporteVeiculo> Veiculos { get; set; }
    public string IdClienteFornecedorSaida { get; set; }
    public string IdClienteFornecedorEntrada { get; set; }
    public string IdTransportadoraRedespacho { get; set; }
}
