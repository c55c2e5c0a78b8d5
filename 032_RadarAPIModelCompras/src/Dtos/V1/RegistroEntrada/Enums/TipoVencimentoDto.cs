/*
 * Ushort codes 0–3: Invalido as the zero default, then Data, Apresentacao and ContraEntrega.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoVencimentoDto : ushort
{
    Invalido,
    Data,
    Apresentacao,
    ContraEntrega
}
