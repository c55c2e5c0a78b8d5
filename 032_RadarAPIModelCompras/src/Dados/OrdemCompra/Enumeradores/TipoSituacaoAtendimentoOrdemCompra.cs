/*
 * Lists the TipoSituacaoAtendimentoOrdemCompra states, Pendente 1 through Cancelada 4.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores
{
    public enum TipoSituacaoAtendimentoOrdemCompra
    {
        Pendente = 1,
        ParcialmenteAtendida,
        Atendida,
        Cancelada
    }
}
