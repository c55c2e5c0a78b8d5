/*
 * Only 1 and 2 are named, so the default value, zero, has no member name.
 */
namespace Radar.API.Model.Empresarial.Dados.InformacaoComplementar {
    public enum TipoInformacaoComplementar : ushort {
        Grupo = 1,
        Analitica = 2
    }
}
