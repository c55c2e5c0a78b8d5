/*
 * Product category kind over ushort; zero is the invalid, unset value.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.CategoriaProduto
{
    public enum TipoCategoriaProdutoDto : ushort
    {
        Invalido = 0,
        Grupo = 1,
        Analitica = 2
    }
}
