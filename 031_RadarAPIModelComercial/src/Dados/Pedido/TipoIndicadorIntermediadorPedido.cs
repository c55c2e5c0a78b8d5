/*
 * Intermediary indicator with only SemIntermediador = 0 and SiteOuPlataformaTerceiros = 1.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum TipoIndicadorIntermediadorPedido : ushort
    {
        SemIntermediador = 0,
        SiteOuPlataformaTerceiros = 1,
    }
}
