/*
 * Lists the ushort codes Invalido 0, Externa 1 and Interna 2.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoEstoqueProducao : ushort
    {
        Invalido = 0,
        Externa = 1,
        Interna = 2
    }
}
