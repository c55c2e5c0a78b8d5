/*
 * Request data for an invoice's transport: who pays freight, carrier, driver, vehicles and related
 * party ids.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;
using System.ComponentModel.DataAnnotations;

public record CreateNotaFiscalTransporteDto
{
    public TipoFretePorContaNfDto? FretePorConta { get; set; }

    public string IdTransportadora { get; set; }

    [MaxLength(24)]
    public string CodigoRastreio { get; set; }

    public TipoViaTransporteNfDto ViaTransporte { get; set; }

    public string IdMotorista { get; set; }

    /// <summary>
    /// MaxLength on a collection limits its item count, so a fourth vehicle fails validation, while
    /// a null list passes.
    /// </summary>
    [MaxLength(3)]
    public List<CreateNotaFiscalTransporteVeiculoDto> Veiculos { get; set; }

    public string IdClienteFornecedorSaida { get; set; }

    public string IdClienteFornecedorEntrada { get; set; }
    public string IdTransportadoraRedespacho { get; set; }
}
