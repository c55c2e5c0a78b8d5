/*
 * Code sets for production orders: kind, issue mode, internal or external production, what an
 * order serves, order and process status, print status, and which date a period filter uses. All
 * are ushort-backed, and most use single-bit values.
 */
using System;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    /// <summary>
    /// Values are powers of two, but the enum has no [Flags], so a combined 0x0003 formats as "3"
    /// rather than as member names.
    /// </summary>
    public enum TipoEspecieOrdemProducao : ushort
    {
        Padrao = 0x0001,
        Avulsa = 0x0002,
        Reprocesso = 0x0004
    }

    public enum TipoEmissaoOrdemProducao : ushort
    {
        Sistema = 0x0001,
        Manual = 0x0002
    }

    public enum TipoProducaoOrdemProducao : ushort
    {
        Interna = 0x0001,
        Externa = 0x0002
    }

    public enum TipoAtendimentoOrdemProducao : ushort
    {
        Pedido = 0x0001,
        Necessidade = 0x0002,
        Complemento = 0x0004,
        Reprocesso = 0x0008
    }

    public enum TipoSituacaoOrdemProducao : ushort
    {
        Planejada = 0x0001,
        Suspensa = 0x0002,
        Cancelada = 0x0004,
        NaoIniciada = 0x0008,
        Interrompida = 0x0010,
        Iniciada = 0x0020,
        Concluida = 0x0040,
        ConcluidaComPerda = 0x0080
    }

    public enum TipoSituacaoProcessoOrdemProducao : ushort
    {
        Cancelado = 0x0001,
        NaoIniciado = 0x0002,
        Interrompido = 0x0004,
        EmProducao = 0x0008,
        Parado = 0x0010,
        Concluido = 0x0020,
        EmReprocesso = 0x0040,
        ConcluidoComPerda = 0x0080
    }

    /// <summary>
    /// This is the only order enum in this set that carries [Flags]. Impressa | NaoImpressa
    /// (0x0003) formats as "Impressa, NaoImpressa".
    /// </summary>
    [Flags]
    public enum TipoSituacaoImpressaoOrdemProducao : ushort
    {
        Impressa = 0x0001,
        NaoImpressa = 0x0002
    }

    /// <summary>
    /// Values run in sequence from 0, so an unset filter field reads as Emissao.
    /// </summary>
    public enum TipoPeriodoFiltroOrdemProducao : ushort
    {
        Emissao = 0x0000,
        Liberacao = 0x0001,
        Producao = 0x0002,
        PrevisaoInicio = 0x0003
    }
}
