/*
 * Same byte values as TipoFloatCarteiraCobranca, D0 through D4.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.CarteiraCobranca;
public enum TipoFloatCarteiraCobrancaDto : byte
{
    D0 = 0,
    D1 = 1,
    D2 = 2,
    D3 = 3,
    D4 = 4
}
