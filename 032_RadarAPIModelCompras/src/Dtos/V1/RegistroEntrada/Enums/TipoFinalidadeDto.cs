/*
 * Ushort codes 0–3: Invalido as the zero default, then Normal 1, Substituicao 2 and Ajuste 3.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoFinalidadeDto : ushort
{
    Invalido,
    Normal,
    Substituicao,
    Ajuste
}
