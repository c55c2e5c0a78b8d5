/*
 * Lot production type. Externa is 0, so an unset value reads as Externa.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums
{
    public enum TipoProducaoLoteEstoqueDto : ushort
    {
        Externa = 0,
        Interna = 1
    }
}
