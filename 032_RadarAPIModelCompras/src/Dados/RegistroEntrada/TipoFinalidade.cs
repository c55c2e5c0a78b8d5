/*
 * Lists the ushort codes Invalido 0, Normal 1, Substituicao 2 and Ajuste 3.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoFinalidade : ushort
    {
        Invalido = 0,
        Normal = 1,
        Substituicao = 2,
        Ajuste = 3
    }
}
