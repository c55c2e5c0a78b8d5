/*
 * Address kinds start at 1; Padrao is 1, not the default.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO {
    public enum TipoEndereco : ushort {
        Padrao = 1,
        Faturamento = 2,
        Entrega = 3,
        Cobranca = 4
    }
}
