/*
 * Matches TipoTributoItemCotacao exactly, from Icms 1 through Ipi 6.
 */
namespace Radar.API.Model.Compras.Dtos.V1.Cotacao
{
    public enum TipoTributoItemCotacaoDto
    {
        Icms = 1,
        Fcp,
        IcmsSt,
        FcpSt,
        IcmsDifa,
        Ipi
    }
}
