/*
 * Three ushort values: Invalido is 0 and the default, then UsoPermitido 1 and UsoRestrito 2.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoArmaDeFogoDto : ushort
{
    Invalido,
    UsoPermitido,
    UsoRestrito
}
