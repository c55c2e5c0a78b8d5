/*
 * Matches TipoSituacaoIntegracaoOrdemCompra with Integrada 1 and Pendente 2; the value 0 is
 * unnamed.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read
{
    public enum TipoSituacaoIntegracaoOrdemCompraDto
    {
        Integrada = 1,
        Pendente
    }
}
