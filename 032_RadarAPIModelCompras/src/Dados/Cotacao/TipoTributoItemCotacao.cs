/*
 * Lists the taxes a quoted item can carry, from Icms 1 through Ipi 6.
 */
namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public enum TipoTributoItemCotacao
    {
        Icms = 1,
        Fcp,
        IcmsSt,
        FcpSt,
        IcmsDifa,
        Ipi
    }
}
