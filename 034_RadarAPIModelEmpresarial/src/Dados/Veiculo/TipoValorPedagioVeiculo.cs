/*
 * Toll modes as bytes; LeituraDePlaca is 4, leaving 2 and 3 without names.
 */
namespace Radar.API.Model.Empresarial.Dados.Veiculo {
    public enum TipoValorPedagioVeiculo : byte {
        Nenhum = 0,
        Tag = 1,
        LeituraDePlaca = 4
    }
}
