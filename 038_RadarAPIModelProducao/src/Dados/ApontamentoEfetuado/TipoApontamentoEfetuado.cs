/*
 * Completed booking kinds numbered from 1 to 5 on an int base, so the default 0 matches no member.
 */
namespace Radar.API.Model.Producao.Dados.ApontamentoEfetuado
{
    public enum TipoApontamentoEfetuado
    {
        ProcessoIntermediario = 1,
        ProcessoFinal = 2,
        RemessaIndustrializacaoLegado = 3,
        RetornoIndustrializacao = 4,
        Recurso = 5
    }
}
