/*
 * Vehicle wheelset kind in one byte, 1 to 6; no member is zero.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Veiculo
{
    public enum TipoRodadoVeiculoDto : byte
    {
        Truck = 1,
        Toco = 2,
        CavaloMecanico = 3,
        Van = 4,
        Utilitario = 5,
        Outros = 6
    }
}
