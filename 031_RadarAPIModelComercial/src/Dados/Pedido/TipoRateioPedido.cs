/*
 * Apportionment 1 or 2. An unset 0 names no member, unlike TipoRateioNf.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum TipoRateioPedido : ushort
    {
        RateioPeloTotalDoPedido = 1,
        RateioPorItem = 2
    }
}
