/*
 * Starts at 0, so each name sits one below the same name in the other freight enums; for example,
 * SemFrete is 6 here, not 7.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read
{
    public enum TipoFretePorContaOrdemCompraDto
    {
        Nenhum,
        Remetente,
        Destinatario,
        Terceiro,
        ProprioPorContaRemetente,
        ProprioPorContaDestinatario,
        SemFrete
    }
}
