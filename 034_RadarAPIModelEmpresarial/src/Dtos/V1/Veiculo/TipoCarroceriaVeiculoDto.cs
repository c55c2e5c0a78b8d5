/*
 * Vehicle body kind in one byte; 0 means not applicable.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Veiculo
{
    public enum TipoCarroceriaVeiculoDto : byte
    {
        NaoAplicavel = 0,
        Aberta = 1,
        FechadaBau = 2,
        Graneleira = 3,
        PortaContainer = 4,
        Sider = 5
    }
}
