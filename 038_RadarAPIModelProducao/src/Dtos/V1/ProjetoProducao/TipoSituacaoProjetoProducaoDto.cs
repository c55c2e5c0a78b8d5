/*
 * Project status 1 to 3, matching TipoSituacaoProjetoProducao value for value.
 */
namespace Radar.API.Model.Producao.Dtos.V1.ProjetoProducao
{
    public enum TipoSituacaoProjetoProducaoDto : ushort
    {
        Desenvolvimento = 0x0001,
        Producao = 0x0002,
        Encerrada = 0x0003
    }
}
