/*
 * Discount kinds start at 1, so zero matches no member.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO {
    public enum TipoDesconto : ushort {
        Valor = 1,
        Percentual = 2
    }
}
