/*
 * Establishment kinds for a branch; Invalido at zero is what an unset field holds.
 */
namespace Radar.API.Model.Empresarial.Dados.Filial {
    public enum TipoEstabelecimento : ushort {
        Invalido = 0,
        Matriz = 1,
        Filial = 2
    }
}
