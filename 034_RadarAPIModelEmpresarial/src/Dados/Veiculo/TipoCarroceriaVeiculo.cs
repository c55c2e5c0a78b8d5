/*
 * Vehicle body types as bytes; NaoAplicavel at zero is the default, and five body types follow.
 */
namespace Radar.API.Model.Empresarial.Dados.Veiculo {
    public enum TipoCarroceriaVeiculo : byte {
        NaoAplicavel = 0,
        Aberta = 1,
        FechadaBau = 2,
        Graneleira = 3,
        PortaContainer = 4,
        Sider = 5
    }
}
