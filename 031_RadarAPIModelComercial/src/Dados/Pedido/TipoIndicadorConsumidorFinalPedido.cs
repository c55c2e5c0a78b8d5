/*
 * Final-consumer indicator, where Normal = 0 is the default and ConsumidorFinal = 1.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum TipoIndicadorConsumidorFinalPedido : ushort
    {
        Normal = 0,
        ConsumidorFinal = 1,
    }
}
