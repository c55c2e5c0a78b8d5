/*
 * Time units h, min and s, after Invalido at zero and Nenhum at one.
 */
namespace Radar.API.Model.Empresarial.Dados.UnidadeMedida.Produto {

    public enum UnidadeMedidaProdutoTempo : ushort {

        Invalido = 0,

        Nenhum = 1,

        h = 2,

        min = 3,

        s = 4

    }

}
