/*
 * Transport mode codes 0 to 6 plus Outros = 9. Rodoviario = 0 is the default.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum TipoViaTransportePedido : ushort
    {
        Rodoviario = 0,
        Ferroviario = 1,
        Rodoferroviario = 2,
        Aquaviario = 3,
        Dutoviario = 4,
        Aereo = 5,
        Rodoaereo = 6,
        Outros = 9,
    }
}
