/*
 * Period increments numbered 1 to 3, so zero has no name.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoPeriodo {
    public enum TipoIncrementoTipoPeriodo : ushort {
        Dias = 1,
        Mensal = 2,
        Anual = 3
    }
}
