/*
 * Lists the connection types as ushort values: Invalido 0, Nenhum 1, then Monofasico through
 * Trifasico at 2–4.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoLigacao : ushort
    {
        Invalido = 0,
        Nenhum = 1,
        Monofasico = 2,
        Bifasico = 3,
        Trifasico = 4
    }
}
