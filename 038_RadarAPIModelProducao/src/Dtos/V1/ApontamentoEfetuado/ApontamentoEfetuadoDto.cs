/*
 * Int-backed codes for a recorded apontamento's kind, stock type and production type. Each starts
 * at 1, so 0 is unnamed. ProcessoIntermediario is 1 here but 0 in TipoApontamentoDto.
 */
namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoEfetuado
{
    public enum TipoApontamentoEfetuadoDto
    {
        ProcessoIntermediario = 1,
        ProcessoFinal = 2,
        RemessaIndustrializacaoLegado = 3,
        RetornoIndustrializacao = 4,
        Recurso = 5,
    }

    public enum TipoEstoqueApontamentoDto
    {
        EP = 1,
        EPT = 2,
        ETPE = 3,
    }

    public enum TipoProducaoApontamentoDto
    {
        Interna = 1,
        Externa = 2,
    }
}
