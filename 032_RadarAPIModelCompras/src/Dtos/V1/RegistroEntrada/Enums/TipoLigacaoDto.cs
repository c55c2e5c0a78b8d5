/*
 * Ushort codes 0–4; Invalido and Nenhum take 0 and 1, so Monofasico starts at 2 and Trifasico ends
 * at 4.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoLigacaoDto : ushort
{
    Invalido,
    Nenhum,
    Monofasico,
    Bifasico,
    Trifasico
}
