/*
 * Measure quantities: Invalido at zero, Nenhum at one, then Comprimento through Volume at 2 to 5.
 */
namespace Radar.API.Model.Empresarial.Dados.UnidadeMedida.Produto {
    public enum UnidadeMedidaProdutoGrandeza : ushort {
        Invalido = 0,
        Nenhum = 1,
        Comprimento = 2,
        Massa = 3,
        Tempo = 4,
        Volume = 5
    }
}
