/*
 * Order codes with the same values as their Dados counterparts, so a cast between them keeps each
 * named member. None of these enums carries [Flags].
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao
{
    public enum TipoEspecieOrdemProducaoDto : ushort
    {
        Padrao = 0x0001,
        Avulsa = 0x0002,
        Reprocesso = 0x0004
    }

    public enum TipoProducaoOrdemProducaoDto : ushort
    {
        Interna = 0x0001,
        Externa = 0x0002
    }

    public enum TipoAtendimentoOrdemProducaoDto : ushort
    {
        Pedido = 0x0001,
        Necessidade = 0x0002,
        Complemento = 0x0004,
        Reprocesso = 0x0008
    }

    public enum TipoSituacaoOrdemProducaoDto : ushort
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

    public enum TipoSituacaoProcessoOrdemProducaoDto : ushort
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
    /// Unlike the Dados print status, this enum has no [Flags], so 0x0003 formats as "3".
    /// </summary>
    public enum TipoSituacaoImpressaoOrdemProducaoDto : ushort
    {
        Impressa = 0x0001,
        NaoImpressa = 0x0002
    }

    public enum TipoPeriodoFiltroOrdemProducaoDto : ushort
    {
        Emissao = 0x0000,
        Liberacao = 0x0001,
        Producao = 0x0002,
        PrevisaoInicio = 0x0003
    }

    /// <summary>
    /// A create-time subset of TipoAtendimentoOrdemProducaoDto without Reprocesso. The other three
    /// keep their values, so casting 0x0008 into this type yields an unnamed value and
    /// Enum.IsDefined returns false.
    /// </summary>
    public enum TipoAtendimentoOrdemProducaoCreateDto : ushort
    {
        Pedido = 0x0001,
        Necessidade = 0x0002,
        Complemento = 0x0004
    }
}
