/*
 * Ushort values: Invalido is 0 and therefore the default, Integrado is 1 and Pendente is 2.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoIntegradoDto : ushort
{
    Invalido,
    Integrado,
    Pendente,
}
