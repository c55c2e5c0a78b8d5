/*
 * Axle combinations where each EixosN equals N minus 1, so Eixos5 is 4 and Acima10Eixos is 10.
 */
namespace Radar.API.Model.Empresarial.Dados.Veiculo {
    public enum TipoCategoriaCombinacaoVeiculo : byte {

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

        Acima10Eixos = 10

    }
}
