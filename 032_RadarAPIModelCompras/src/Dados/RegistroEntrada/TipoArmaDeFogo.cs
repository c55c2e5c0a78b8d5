/*
 * Lists the ushort codes Invalido 0, UsoPermitido 1 and UsoRestrito 2.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoArmaDeFogo : ushort
    {
        Invalido = 0,
        UsoPermitido = 1,
        UsoRestrito = 2
    }
}
