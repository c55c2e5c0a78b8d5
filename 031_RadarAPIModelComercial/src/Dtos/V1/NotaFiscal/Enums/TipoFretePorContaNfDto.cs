/*
 * Freight payer codes. Values skip 5 to 8, so SemFrete is 9, and Emitente = 0 is the default.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoFretePorContaNfDto : ushort
    {
        Emitente = 0,
        Destinatario = 1,
        Terceiro = 2,
        ProprioPorContaRemetente = 3,
        ProprioPorContaDestinatario = 4,
        SemFrete = 9,
    }
}
