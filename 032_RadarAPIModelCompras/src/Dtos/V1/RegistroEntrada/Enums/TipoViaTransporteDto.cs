/*
 * Nine ushort codes 0–8 in declaration order; Invalido is 0, Rodoviario 1 and Outros 8.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoViaTransporteDto : ushort
{
    Invalido,
    Rodoviario,
    Ferroviario,
    Rodoferroviario,
    Aquaviario,
    Dutoviario,
    Aereo,
    Rodoaereo,
    Outros
}
