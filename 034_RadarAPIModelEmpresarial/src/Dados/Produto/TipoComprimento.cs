/*
 * Length units; Invalido at zero is kept separate from Nenhum at one.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto {
    public enum TipoComprimento : ushort {
        Invalido = 0,
        Nenhum = 1,
        cm = 2,
        dm = 3,
        m = 4,
        mm = 5,
        pol = 6
    }
}
