/*
 * Tracking operation, where Apontar = 0 is the default and Desfazer = 1.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums
{
    public enum AcompanhamentoPedidoOperacaoDto : ushort
    {
        Apontar = 0,
        Desfazer = 1,
    }
}
