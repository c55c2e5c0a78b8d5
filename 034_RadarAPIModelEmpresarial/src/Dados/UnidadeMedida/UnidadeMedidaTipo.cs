/*
 * Unit value kinds that differ in the decimal places allowed; Invalido is zero, and the three
 * kinds are 1 to 3.
 */
namespace Radar.API.Model.Empresarial.Dados.UnidadeMedida {
    public enum UnidadeMedidaTipo : ushort {

        Invalido = 0,
        ApenasValoresInteiros = 1,
        ValoresInteirosEFracionariosCom2CasasDecimais = 2,
        ValoresInteirosEFracionariosCom4CasasDecimais = 3

    }
}
