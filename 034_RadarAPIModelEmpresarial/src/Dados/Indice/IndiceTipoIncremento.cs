/*
 * Index increment periods: Invalido at zero, then Diario and Mensal.
 */
namespace Radar.API.Model.Empresarial.Dados.Indice {
    public enum IndiceTipoIncremento : ushort {
        Invalido = 0,
        Diario = 1,
        Mensal = 2
    }
}
