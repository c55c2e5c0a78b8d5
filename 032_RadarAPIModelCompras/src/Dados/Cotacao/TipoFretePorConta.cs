/*
 * Lists the freight options for a quotation, numbered 1 to 7; the value 0 has no name.
 */
namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public enum TipoFretePorConta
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
