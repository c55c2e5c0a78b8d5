/*
 * Combination category in one byte, where each member value is the axle count minus one, e.g.
 * Eixos5 = 4; 10 means above ten axles.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Veiculo
{
    public enum TipoCategoriaCombinacaoVeiculoDto : byte
    {
        Nenhum = 0,

        Eixos2 = 1,
        Eixos3 = 2,
        Eixos4 = 3,
        Eixos5 = 4,
        Eixos6 = 5,
        Eixos7 = 6,
        Eixos8 = 7,
        Eixos9 = 8,
        Eixos10 = 9,

        AcimaDezEixos = 10
    }
}
