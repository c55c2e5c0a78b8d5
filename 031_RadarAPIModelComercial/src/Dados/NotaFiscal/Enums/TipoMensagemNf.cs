/*
 * Message origin, where Informada = 0 is the default and Automatica = 1.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoMensagemNf : ushort
    {
        Informada = 0,
        Automatica = 1
    }
}
