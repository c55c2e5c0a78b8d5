/*
 * Read shape of an entry record's transport data, nesting one volume summary and a list of
 * vehicles, with freight responsibility and transport mode held as enums.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaTransporteDto
{
    public string NumeroConhecimentoTransporte { get; set; }
    public string IdTransportadora { get; set; }
    public TipoFretePorContaDto FretePorConta { get; set; }
    public TipoViaTransporteDto ViaTransporte { get; set; }
    public ReadRegistroEntradaTransporteVolumeDto Volume { get; set; }
    public List<ReadRegistroEntradaTransporteVeiculoDto> Veiculos { get; set; }
}
