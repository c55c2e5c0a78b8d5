/*
 * Location types numbered 1 to 4; no member has the default 0.
 */
namespace Radar.API.Model.Estoque.Dados.LocalArmazenagem
{
    public enum TipoLocalArmazenagem : ushort
    {
        Armazenagem = 1,
        Estocagem = 2,
        Proprio = 3,
        Terceiros = 4,
    }
}
