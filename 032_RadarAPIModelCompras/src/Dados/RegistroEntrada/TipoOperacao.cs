/*
 * Lists the ushort codes Invalido 0, EntradaAquisicao 1 and SaidaPrestacao 2.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoOperacao : ushort
    {
        Invalido = 0,
        EntradaAquisicao = 1,
        SaidaPrestacao = 2
    }
}
