/*
 * Mirrors the Cotacao TipoFretePorConta exactly, name for name and value for value, 1–7.
 */
namespace Radar.API.Model.Compras.Dtos.V1.Cotacao
{
    public enum TipoFretePorContaDto
    {
        Nenhum = 1,
        Remetente,
        Destinatario,
        Terceiro,
        ProprioPorContaRemetente,
        ProprioPorContaDestinatario,
        SemFrete
    }
}
