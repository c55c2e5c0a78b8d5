/*
 * Fiscal region of a state, stored in one byte; 0 is the invalid value.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Estado
{
    public enum RegiaoFiscalEstadoDto : byte
    {
        Invalido = 0,

        Sul_Sudeste_MenosEspiritoSanto = 1,

        Norte_Nordeste_CentroOeste_MaisEspiritoSanto = 2,

        ZonaFrancaManaus_MaisExterior = 3
    }
}
