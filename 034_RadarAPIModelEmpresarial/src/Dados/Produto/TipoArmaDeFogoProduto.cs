/*
 * Firearm use classes for products; Nenhum at zero is the default.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto {
    public enum TipoArmaDeFogoProduto : ushort {
        Nenhum = 0,
        UsoPermitido = 1,
        UsoRestrito = 2
    }
}
