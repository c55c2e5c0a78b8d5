/*
 * Volume units, with Invalido at zero kept apart from Nenhum at one; the units themselves run from
 * 2 to 10.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto {
    public enum TipoVolume : ushort {
        Invalido = 0,
        Nenhum = 1,
        cl = 2,
        cm3 = 3,
        dl = 4,
        dm3 = 5,
        l = 6,
        m3 = 7,
        ml = 8,
        mm3 = 9,
        pol3 = 10
    }
}
