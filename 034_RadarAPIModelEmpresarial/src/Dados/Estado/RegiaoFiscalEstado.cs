/*
 * Fiscal regions of states stored as bytes; Invalido at zero marks an unset value, and three
 * regions follow.
 */
namespace Radar.API.Model.Empresarial.Dados.Estado {
    public enum RegiaoFiscalEstado : byte {
        Invalido = 0,
        Sul_Sudeste_MenosEspiritoSanto = 1,
        Norte_Nordeste_CentroOeste_MaisEspiritoSanto = 2,
        ZonaFrancaManaus_MaisExterior = 3
    }
}
