/*
 * Tracking operation, where Apontar = 0 is the default and Desfazer = 1.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum AcompanhamentoPedidoOperacao : ushort
    {
        Apontar = 0,
        Desfazer = 1,
    }
}
