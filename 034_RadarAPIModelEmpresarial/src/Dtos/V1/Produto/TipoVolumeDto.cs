/*
 * Volume unit over ushort; 0 is invalid, 1 means no unit, and the units follow as 2 to 10.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public enum TipoVolumeDto : ushort
    {
        Invalido = 0
        , Nenhum = 1
        , cl = 2
        , cm3 = 3
        , dl = 4
        , dm3 = 5
        , l = 6
        , m3 = 7
        , ml = 8
        , mm3 = 9
        , pol3 = 10
    }
}
