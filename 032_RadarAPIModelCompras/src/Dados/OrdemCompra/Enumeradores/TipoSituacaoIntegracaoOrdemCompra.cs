/*
 * Lists Integrada 1 and Pendente 2; an unset value of 0 matches neither.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores
{
    public enum TipoSituacaoIntegracaoOrdemCompra
    {
        Integrada = 1,
        Pendente
    }
}
