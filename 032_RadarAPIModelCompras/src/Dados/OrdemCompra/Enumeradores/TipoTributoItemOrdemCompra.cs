/*
 * Lists the taxes on a purchase-order item, Icms 1 to Irrf 9. The first six match
 * TipoTributoItemCotacao in both name and value.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores
{
    public enum TipoTributoItemOrdemCompra
    {
        Icms = 1,
        Fcp,
        IcmsSt,
        FcpSt,
        IcmsDifa,
        Ipi,
        IssRetido,
        InssRetido,
        Irrf
    }
}
