/*
 * Int-backed copy of TipoICMS, with Isento at 2 and NaoContribuinte at 3.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums {
    public enum TipoICMSDto {
        Contribuinte = 1,
        Isento = 2,
        NaoContribuinte = 3
    }
}
