/*
 * Geographic regions stored as bytes; Exterior sits at 99, so 6 through 98 have no name.
 */
namespace Radar.API.Model.Empresarial.Dados.Estado {
    public enum RegiaoGeograficaEstado : byte {
        Invalido = 0,
        Sul = 1,
        Sudeste = 2,
        Norte = 3,
        Nordeste = 4,
        CentroOeste = 5,
        Exterior = 99
    }
}
