/*
 * Product period units from Anos to Horas, after Nenhum at zero.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto {
    public enum TipoPeriodoProduto : ushort {
        Nenhum = 0,
        Anos = 1,
        Meses = 2,
        Semanas = 3,
        Dias = 4,
        Horas = 5
    }
}
