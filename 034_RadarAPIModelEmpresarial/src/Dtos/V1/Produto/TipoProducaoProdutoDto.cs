/*
 * Product production kind over ushort, external or internal; 0 means none.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public enum TipoProducaoProdutoDto : ushort
    {
        Nenhum = 0,
        Externa = 1,
        Interna = 2
    }
}
