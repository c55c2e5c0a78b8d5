/*
 * Product kinds: Kit is at 4, and Invalido at zero covers unset values.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto {
    public enum TipoProduto : ushort {
        Invalido = 0,
        Classe = 1,
        Proprio = 2,
        Terceiros = 3,
        Kit = 4
    }
}
