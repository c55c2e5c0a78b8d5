/*
 * Operation product filter whose numbers differ from Produto.TipoProduto, where Proprio is 2 and
 * Terceiros is 3, so a direct cast between the two does not carry names across.
 */
namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    public enum TipoProduto {
        Todos = 0,
        Proprio = 1,
        Terceiros = 2
    }
}
