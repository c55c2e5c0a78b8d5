/*
 * Product period unit over ushort, from years down to hours; 0 means none.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public enum TipoPeriodoProdutoDto : ushort
    {
        Nenhum = 0,
        Anos = 1,
        Meses = 2,
        Semanas = 3,
        Dias = 4,
        Horas = 5,
    }
}
