/*
 * Defines transport input for a new order: a tracking code of at most 24 characters, at most three
 * vehicles, and a nullable FretePorConta that can be left out.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoTransporteDto
{
    public TipoFretePorContaPedidoDto? FretePorConta { get; set; }

    public string IdTransportadora { get; set; }

    [MaxLength(24)]
    public string CodigoRastreio { get; set; }

    public TipoViaTransportePedidoDto ViaTransporte { get; set; }

    public string IdMotorista { get; set; }

    /// <summary>
    /// On a collection, MaxLength limits the number of entries, so a fourth vehicle fails
    /// validation.
    /// </summary>
    [MaxLength(3)]
    public List<CreatePedidoTransporteVeiculoDto> Veiculos { get; set; }

    public string IdClienteFornecedorSaida { get; set; }

    public string IdClienteFornecedorEntrada { get; set; }

    public string IdTransportadoraRedespacho { get; set; }
}
