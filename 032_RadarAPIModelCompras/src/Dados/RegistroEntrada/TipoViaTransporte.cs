/*
 * Lists the transport modes as ushort values: Invalido 0, then Rodoviario 1 through Outros 8, with
 * no gaps.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoViaTransporte : ushort
    {
        Invalido = 0,
        Rodoviario = 1,
        Ferroviario = 2,
        Rodoferroviario = 3,
        Aquaviario = 4,
        Dutoviario = 5,
        Aereo = 6,
        Rodoaereo = 7,
        Outros = 8
    }
}
