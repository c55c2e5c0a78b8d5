/*
 * Transport ownership as bytes: Invalido is zero, Proprio is one, Terceiro is two.
 */
namespace Radar.API.Model.Empresarial.Dados.Veiculo {
    public enum TipoTransporteVeiculo : byte {
        Invalido = 0,
        Proprio = 1,
        Terceiro = 2
    }
}
