/*
 * Item situation codes 0 to 6. Nenhum = 0 is what an unset item holds.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum SituacaoItemPedido : ushort
    {
        Nenhum = 0,
        Cancelado = 1,
        Faturado = 2,
        ParcialmenteFaturado = 3,
        Atendido = 4,
        ParcialmenteAtendido = 5,
        Pendente = 6
    }
}
