/*
 * Commercial product kind over int: 0 all, 1 own, 2 third party.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public enum TipoProdutoDto
    {
        Todos = 0,
        Proprio = 1,
        Terceiros = 2
    }
}
