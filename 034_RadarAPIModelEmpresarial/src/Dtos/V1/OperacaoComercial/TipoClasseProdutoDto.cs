/*
 * Product class kind over int, plus a filter twin with identical members and values 0 to 4.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public enum TipoClasseProdutoDto
    {
        Todos = 0,
        Classificacao = 1,
        InfoExtra1 = 2,
        InfoExtra2 = 3,
        InfoExtra3 = 4,
    }
    /// <summary>
    /// Same numbers as TipoClasseProdutoDto, so casting one enum to the other keeps the meaning.
    /// </summary>
    public enum TipoClasseProdutoFiltroDto
    {
        Todos = 0,
        Classificacao = 1,
        InfoExtra1 = 2,
        InfoExtra2 = 3,
        InfoExtra3 = 4,
    }
}
