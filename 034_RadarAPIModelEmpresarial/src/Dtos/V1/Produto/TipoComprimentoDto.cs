/*
 * Length unit over ushort; 0 is invalid, and 1 means explicitly no unit.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public enum TipoComprimentoDto : ushort
    {
        Invalido = 0
        , Nenhum = 1
        , cm = 2
        , dm = 3
        , m = 4
        , mm = 5
        , pol = 6
    }
}
