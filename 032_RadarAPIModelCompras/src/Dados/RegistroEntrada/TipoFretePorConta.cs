/*
 * Uses the same names and values 1–7 as the Cotacao TipoFretePorConta, but is ushort-backed and
 * adds Invalido at 0.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoFretePorConta : ushort
    {
        Invalido = 0,
        Nenhum = 1,
        Remetente = 2,
        Destinatario = 3,
        Terceiro = 4,
        ProprioPorContaRemetente = 5,
        ProprioPorContaDestinatario = 6,
        SemFrete =  7
    }
}
