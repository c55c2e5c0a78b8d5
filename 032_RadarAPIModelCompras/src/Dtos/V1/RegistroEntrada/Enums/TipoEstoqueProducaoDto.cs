/*
 * Ushort values where Invalido 0 is the default, followed by Externa 1 and Interna 2.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoEstoqueProducaoDto : ushort
{
    Invalido,
    Externa, 
    Interna
}
