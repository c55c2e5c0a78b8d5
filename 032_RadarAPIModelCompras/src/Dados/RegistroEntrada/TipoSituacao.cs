/*
 * Lists the ushort codes Invalido 0, Normal 1, Cancelada 2 and Extemporanea 3.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoSituacao : ushort
    {
        Invalido = 0,
        Normal = 1,
        Cancelada = 2,
        Extemporanea = 3
    }
}
