/*
 * Same names and values as the Dados production-need enums, so a numeric cast keeps each meaning.
 * Without [Flags], though, a combined 0x0005 formats as "5".
 */
namespace Radar.API.Model.Producao.Dtos.V1.NecessidadeProducao
{
    public enum TipoSituacaoNecessidadeProducaoDto : ushort
    {
        Pendente = 0x0001,
        Atendida = 0x0002,
        Programada = 0x0004,
        Cancelada = 0x0008,
        Agrupada = 0x0010,
        Encerrada = 0X0020
    }

    public enum TipoOrigemNecessidadeProducaoDto : ushort
    {
        NecessidadeProducao = 0x0001,
        OrdemProducao = 0x0002,
        MRP = 0x0004,
        Agrupamento = 0x0008
    }
}
