/*
 * Product kind over ushort, 1 to 4; 0 is invalid.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public enum TipoProdutoDto : ushort
    {
        Invalido = 0,
        Classe = 1,
        Proprio = 2,
        Terceiros = 3,
        Kit = 4,
    }
}
