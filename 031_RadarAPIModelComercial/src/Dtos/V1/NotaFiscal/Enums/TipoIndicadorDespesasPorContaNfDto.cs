/*
 * Two identical enums with values 0 and 1. The Create-prefixed type is separate, so converting
 * between them needs a cast.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoIndicadorDespesasPorContaNfDto : ushort
    {
        Emitente = 0,
        Destinatario = 1,
    }

    public enum CreateTipoIndicadorDespesasPorContaNfDto : ushort
    {
        Emitente = 0,
        Destinatario = 1,
    }
}
