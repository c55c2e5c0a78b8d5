/*
 * ICMS standing starts at 1; the order differs from TipoContribuinteIcms, where NaoContribuinte is
 * 2.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO {
    public enum TipoICMS : ushort {
        Contribuinte = 1,
        Isento = 2,
        NaoContribuinte = 3
    }
}
