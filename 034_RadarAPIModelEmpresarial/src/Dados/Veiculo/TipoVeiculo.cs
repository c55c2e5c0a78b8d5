/*
 * Vehicle roles as bytes: Invalido is zero, Tracao is one, Reboque is two.
 */
namespace Radar.API.Model.Empresarial.Dados.Veiculo {
    public enum TipoVeiculo : byte {
        Invalido = 0,
        Tracao = 1,
        Reboque = 2
    }
}
