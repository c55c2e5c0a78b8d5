/*
 * Establishment kind over ushort, head office or branch; zero is invalid.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Filial
{
    public enum TipoEstabelecimentoDto : ushort
    {
        Invalido = 0,
        Matriz = 1,
        Filial = 2
    }
}
