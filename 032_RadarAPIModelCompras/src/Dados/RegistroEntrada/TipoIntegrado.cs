/*
 * Lists the ushort codes Invalido 0, Integrado 1 and Pendente 2.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoIntegrado : ushort
    {
        Invalido = 0,
        Integrado = 1,
        Pendente = 2
    }
}
