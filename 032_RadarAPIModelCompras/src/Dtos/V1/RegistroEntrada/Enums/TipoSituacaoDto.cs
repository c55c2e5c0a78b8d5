/*
 * Ushort codes 0–3: Invalido as the default, then Normal 1, Cancelada 2 and Extemporanea 3.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoSituacaoDto : ushort
{
    Invalido,
    Normal,
    Cancelada,
    Extemporanea
}
