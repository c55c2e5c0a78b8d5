/*
 * Defines a seven-member enum numbered implicitly from zero in declaration order.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores
{
    public enum TipoFretePorContaOrdemCompra
    {
        /// <summary>
        /// Value 0, so an unset field of this type reads as Nenhum.
        /// </summary>
        Nenhum,
        Remetente,
        Destinatario,
        Terceiro,
        ProprioPorContaRemetente,
        ProprioPorContaDestinatario,
        SemFrete
    }
}
