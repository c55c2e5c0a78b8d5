/*
 * Intermediary indicator with codes 0 to 3. The DTO copy keeps only 0 and 1.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoIndicadorIntermediadorNf : ushort
    {
        SemIntermediador = 0,
        SiteOuPlataformaTerceiros = 1,
        Sim = 2,
        Nao = 3,
    }
}
