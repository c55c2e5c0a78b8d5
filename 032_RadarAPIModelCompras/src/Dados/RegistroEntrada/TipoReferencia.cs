/*
 * Lists the ushort codes Invalido 0, then PrecoTabelado 1 through ListaNeutra 5, with no gaps.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoReferencia : ushort
    {
        Invalido = 0,
        PrecoTabelado = 1,
        MargemValorAgregado = 2,
        ListaNegativa = 3,
        ListaPositiva = 4,
        ListaNeutra = 5
    }
}
