/*
 * Stock location codes 0 to 2, with Proprio = 0 as the default.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum TipoEstoqueLocalPedido : ushort
    {
        Proprio = 0,
        EmPoderDeTerceiros = 1,
        DeTerceirosEmPoderDaEmpresa = 2,
    }
}
