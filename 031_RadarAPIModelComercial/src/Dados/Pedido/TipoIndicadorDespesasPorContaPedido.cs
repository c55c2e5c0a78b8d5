/*
 * Indicates which party bears expenses. Emitente = 0 is the default.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum TipoIndicadorDespesasPorContaPedido : ushort
    {
        Emitente = 0,
        Destinatario = 1,
    }
}
