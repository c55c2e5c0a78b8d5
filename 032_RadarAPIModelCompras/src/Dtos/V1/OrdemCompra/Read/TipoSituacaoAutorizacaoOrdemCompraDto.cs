/*
 * Matches TipoSituacaoAutorizacaoOrdemCompra exactly, from Pendente 1 through Vetada 4.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read
{
    public enum TipoSituacaoAutorizacaoOrdemCompraDto
    {
        Pendente = 1,
        Autorizada,
        AutorizadaNaDataInformada,
        Vetada
    }
}
