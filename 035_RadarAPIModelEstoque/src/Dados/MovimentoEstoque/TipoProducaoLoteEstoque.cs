/*
 * Externa is 0, so a lot that was never set reads as external.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    public enum TipoProducaoLoteEstoque : ushort
    {
        Externa = 0,
        Interna = 1
    }
}
