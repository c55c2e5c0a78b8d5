/*
 * Lists the authorization states, Pendente 1 through Vetada 4; the value 0 is unnamed.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores
{
    public enum TipoSituacaoAutorizacaoOrdemCompra
    {
        Pendente = 1,
        Autorizada,
        AutorizadaNaDataInformada,
        Vetada
    }
}
