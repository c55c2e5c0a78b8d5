/*
 * ICMS taxpayer kind over int; 0 means all.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public enum TipoContribuinteIcmsDto
    {
        Todos = 0,
        Contribuinte = 1,
        NaoContribuinte = 2,
        Isento = 3
    }
}
