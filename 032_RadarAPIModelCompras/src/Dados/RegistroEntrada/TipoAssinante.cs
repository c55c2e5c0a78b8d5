/*
 * Lists the subscriber types as ushort values: Invalido 0, then Nenhum 1 through Outros 7, with no
 * gaps.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoAssinante : ushort
    {
        Invalido = 0,
        Nenhum = 1,
        ComercialIndustrial = 2,
        PoderPublico = 3,
        ResidencialPessoaFisica = 4,
        Publico = 5,
        SemiPublico = 6,
        Outros = 7
    }
}
