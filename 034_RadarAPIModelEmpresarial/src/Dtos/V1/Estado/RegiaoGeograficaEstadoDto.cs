/*
 * Geographic region of a state in one byte; Exterior jumps to 99, so 6 to 98 have no name.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Estado
{
    public enum RegiaoGeograficaEstadoDto : byte
    {
        Invalido = 0,
        Sul = 1,
        Sudeste = 2,
        Norte = 3,
        Nordeste = 4,
        CentroOeste = 5,
        Exterior = 99
    }
}
