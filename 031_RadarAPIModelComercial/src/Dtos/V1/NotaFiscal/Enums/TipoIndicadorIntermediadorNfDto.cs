/*
 * Intermediary codes 0 and 1. The domain enum adds Sim and Nao.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoIndicadorIntermediadorNfDto : ushort
    {
        SemIntermediador = 0,
        SiteOuPlataformaTerceiros = 1,
    }
}
