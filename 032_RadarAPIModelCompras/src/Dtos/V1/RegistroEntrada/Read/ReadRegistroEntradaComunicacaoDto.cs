/*
 * Read record carrying two enum values, TipoAssinante and CodigoClasseConsumidora, with record
 * value equality.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaComunicacaoDto
{
    public TipoAssinanteDto TipoAssinante { get; set; }
    public CodigoClasseConsumidoraComunicacaoDto CodigoClasseConsumidora { get; set; }
}
