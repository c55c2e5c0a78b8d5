/*
 * Matches TipoSituacaoPrecoCotado exactly: Vazio 1, Aprovado 2, Reprovado 3.
 */
namespace Radar.API.Model.Compras.Dtos.V1.Cotacao
{
    public enum TipoSituacaoPrecoCotadoDto
    {
        Vazio = 1,
        Aprovado,
        Reprovado
    }
}
