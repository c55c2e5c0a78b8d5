/*
 * Ushort codes 0–4 in declaration order, with Invalido as the zero default and Outras as 4.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoNotaOrigemDto : ushort
{
    Invalido,
    Comercial,
    NFCe,
    Compras,
    Outras
}
