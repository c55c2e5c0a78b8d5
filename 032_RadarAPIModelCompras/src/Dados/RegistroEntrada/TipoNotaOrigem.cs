/*
 * Lists the ushort codes Invalido 0, then Comercial 1 through Outras 4.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoNotaOrigem : ushort
    {
        Invalido = 0,
        Comercial = 1,
        NFCe = 2,
        Compras = 3,
        Outras = 4
    }
}
