/*
 * Indicates which party bears expenses. Emitente = 0 is the default.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoIndicadorDespesasPorContaNf : ushort
    {
        Emitente = 0,
        Destinatario = 1,
    }
}
