/*
 * Two identical enums, Informada = 0 and Automatica = 1, kept as separate types.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoMensagemNfDto : ushort
    {
        Informada = 0,
        Automatica = 1
    }

    public enum CreateTipoMensagemNfDto : ushort
    {
        Informada = 0,
        Automatica = 1
    }
}
