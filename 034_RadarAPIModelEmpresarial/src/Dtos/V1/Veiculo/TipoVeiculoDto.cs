/*
 * Vehicle kind in one byte: traction or trailer; no member is zero.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Veiculo
{
    public enum TipoVeiculoDto : byte
    {
        Tracao = 1,
        Reboque = 2
    }
}
