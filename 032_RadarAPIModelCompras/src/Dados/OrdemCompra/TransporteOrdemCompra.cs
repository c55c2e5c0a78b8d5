/*
 * Record pairing a carrier identifier string with the enum saying who pays freight.
 */
using Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores;

namespace Radar.API.Model.Compras.Dados.OrdemCompra;

public record TransporteOrdemCompra
{
    public string IdTransportadora { get; set; }

    public TipoFretePorContaOrdemCompra FretePorConta { get; set; }
}
