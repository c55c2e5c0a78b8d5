/*
 * Measurement quantity of a product unit over ushort; 0 is invalid, and 1 means none.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.UnidadeMedida.Produto
{
    public enum UnidadeMedidaProdutoGrandezaDto : ushort
    {
        Invalido = 0,
        Nenhum = 1,
        Comprimento = 2,
        Massa = 3,
        Tempo = 4,
        Volume = 5
    }
}
