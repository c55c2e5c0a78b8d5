/*
 * Matches TipoTributoItemOrdemCompra exactly, Icms 1 through Irrf 9, so a numeric cast keeps the
 * same name.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read
{
    public enum TipoTributoItemOrdemCompraDto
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
