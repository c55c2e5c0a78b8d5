/*
 * Returns an invoice's transport data with the same fields as PedidoTransporte, but typed with the
 * NotaFiscal enum DTOs. FretePorConta is nullable, while ViaTransporte is not and reads as the
 * enum's default when unset.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

public record ReadNotaFiscalTransporteDto
{
    public TipoFretePorContaNfDto? FretePorConta { get; set; }

    public string IdTransportadora { get; set; }

    public string CodigoRastreio { get; set; }

    public TipoViaTransporteNfDto ViaTransporte { get; set; }

    public string IdMotorista { get; set; }

    public List<ReadNotaFiscalTransporteVeiculoDto> Veiculos { get; set; }

    public string IdClienteFornecedorSaida { get; set; }

    public string IdClienteFornecedorEntrada { get; set; }

    public string IdTransportadoraRedespacho { get; set; }
}
