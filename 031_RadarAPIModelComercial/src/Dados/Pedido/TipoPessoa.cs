/*
 * Same values as the nota fiscal TipoPessoa. The default 0 is neither member.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum TipoPessoa : ushort
    {
        Fisica = 1,
        Juridica = 2
    }
}
