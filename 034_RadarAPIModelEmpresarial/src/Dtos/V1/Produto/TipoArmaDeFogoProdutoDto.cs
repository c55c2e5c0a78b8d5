/*
 * Firearm class of a product over ushort; 0 means none.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public enum TipoArmaDeFogoProdutoDto : ushort
    {
        Nenhum = 0,
        UsoPermitido = 1,
        UsoRestrito = 2
    }
}
