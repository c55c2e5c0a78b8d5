/*
 * Wheel-set kinds as bytes: Invalido at zero, then six named values from 1 to 6.
 */
namespace Radar.API.Model.Empresarial.Dados.Veiculo {
    public enum TipoRodadoVeiculo : byte {
        Invalido = 0,
        Truck = 1,
        Toco = 2,
        CavaloMecanico = 3,
        Van = 4,
        Utilitario = 5,
        Outros = 6
    }
}
