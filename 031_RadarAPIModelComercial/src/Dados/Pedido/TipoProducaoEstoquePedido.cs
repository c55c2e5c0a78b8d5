/*
 * Production kind, either Externa = 0 or Interna = 1.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum TipoProducaoEstoquePedido : ushort
    {
        Externa = 0,
        Interna = 1
    }
}
