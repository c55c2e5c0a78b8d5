/*
 * Bit-flag ushort sets for a production need's status and origin. Each member is one bit, so
 * Pendente | Programada gives 0x0005, and the value 0 has no name.
 */
using System;

namespace Radar.API.Model.Producao.Dados.NecessidadeProducao
{
    [Flags]
    public enum TipoSituacaoNecessidadeProducao : ushort
    {
        Pendente = 0x0001,
        Atendida = 0x0002,
        Programada = 0x0004,
        Cancelada = 0x0008,
        Agrupada = 0x0010,
        Encerrada = 0X0020
    }

    [Flags]
    public enum TipoOrigemNecessidadeProducao : ushort
    {
        NecessidadeProducao = 0x0001,
        OrdemProducao = 0x0002,
        MRP = 0x0004,
        Agrupamento = 0x0008
    }
}
