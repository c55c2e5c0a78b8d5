/*
 * Lists the due-date kinds as ushort values: Invalido 0, Data 1, Apresentacao 2 and ContraEntrega
 * 3.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoVencimento : ushort
    {
        Invalido = 0,
        Data = 1,
        Apresentacao = 2,
        ContraEntrega = 3,
    }
}
