/*
 * Unit kind over ushort: integers only, or 2 or 4 decimal places; 0 is invalid.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.UnidadeMedida
{
    public enum UnidadeMedidaTipoDto : ushort
    {
        Invalido = 0,

        ApenasValoresInteiros = 1,

        ValoresInteirosEFracionariosCom2CasasDecimais = 2,

        ValoresInteirosEFracionariosCom4CasasDecimais = 3
    }
}
