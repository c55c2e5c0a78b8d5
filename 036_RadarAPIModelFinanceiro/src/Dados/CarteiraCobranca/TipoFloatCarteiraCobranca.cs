/*
 * Float options stored in a byte, where each name's digit equals its value.
 */
namespace Radar.API.Model.Financeiro.Dados.CarteiraCobranca;
public enum TipoFloatCarteiraCobranca : byte
{
    D0 = 0,
    D1 = 1,
    D2 = 2,
    D3 = 3,
    D4 = 4
}
