/*
 * Production kinds: Nenhum at zero is the default, Externa is one, Interna is two.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto {
    public enum TipoProducaoProduto : ushort {
        Nenhum = 0,
        Externa = 1,
        Interna = 2
    }
}
