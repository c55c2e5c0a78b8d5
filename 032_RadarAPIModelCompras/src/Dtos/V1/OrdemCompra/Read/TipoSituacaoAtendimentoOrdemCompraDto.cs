/*
 * Matches TipoSituacaoAtendimentoOrdemCompra exactly, from Pendente 1 through Cancelada 4.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read
{
    public enum TipoSituacaoAtendimentoOrdemCompraDto
    {
        Pendente = 1,
        ParcialmenteAtendida,
        Atendida,
        Cancelada
    }
}
