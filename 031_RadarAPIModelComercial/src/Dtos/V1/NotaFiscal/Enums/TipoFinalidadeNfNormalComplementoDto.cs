/*
 * Only Nenhum = 0 and NormalOutras = 1. The domain enum adds Complemento.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoFinalidadeNfNormalComplementoDto : ushort
    {
        Nenhum = 0,
        NormalOutras = 1
    }
}
