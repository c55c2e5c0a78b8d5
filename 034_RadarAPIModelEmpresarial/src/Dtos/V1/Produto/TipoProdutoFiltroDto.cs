/*
 * Product kind filter as ushort flags 1, 2, 4 and 8; for example, Proprios | Kits = 5.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public enum TipoProdutoFiltroDto : ushort
    {
        Proprios = 1,
        Terceiros = 2,
        Kits = 4,
        Embalagens = 8
    }
}
