/*
 * Vehicle transport ownership in one byte: own or third party.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Veiculo
{
    public enum TipoTransporteVeiculoDto : byte
    {
        Proprio = 1,
        Terceiro = 2
    }
}
