/*
 * Quality ratings stored as ushort: Nenhum is 0, then 1, 2, 4 and 8.
 */
namespace Radar.API.Model.Producao.Dados.EnsaioProduto
{
    public enum TipoAvaliacaoQualidadeEnsaioProduto : ushort
    {
        Nenhum = 0,
        Pendente = 1,
        Aprovado = 2,
        AprovadoComRestricao = 4,
        Reprovado = 8
    }
}
