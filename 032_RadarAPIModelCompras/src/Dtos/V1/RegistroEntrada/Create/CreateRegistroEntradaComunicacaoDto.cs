/*
 * Groups the TipoAssinante and CodigoClasseConsumidora enum values for the communication part of a
 * create request.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaComunicacaoDto
{
    public TipoAssinanteDto TipoAssinante { get; set; }
    public CodigoClasseConsumidoraComunicacaoDto CodigoClasseConsumidora { get; set; }
}
