/*
 * Mass unit over ushort; 0 is invalid, 1 means no unit, and the units follow as 2 to 8.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public enum TipoMassaDto : ushort
    {
        Invalido = 0
        , Nenhum = 1
        , kg = 2
        , dg = 3
        , cg = 4
        , mg = 5
        , g = 6
        , lb = 7
        , t = 8
    }
}
