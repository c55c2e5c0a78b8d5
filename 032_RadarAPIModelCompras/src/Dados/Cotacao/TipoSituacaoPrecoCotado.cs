/*
 * Lists the quoted-price states: Vazio 1, Aprovado 2 and Reprovado 3.
 */
namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public enum TipoSituacaoPrecoCotado
    {
        Vazio = 1,
        Aprovado,
        Reprovado
    }
}
