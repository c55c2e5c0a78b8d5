/*
 * Status codes for product development and for the tests within it, given as ushort bit values.
 */
namespace Radar.API.Model.Producao.Dtos.V1.DesenvolvimentoProduto
{
    /// <summary>
    /// The filter bits differ from TipoSituacaoDesenvolvimentoProdutoDto: Pendente is 0x0001 here
    /// but 0x0002 there, so a numeric cast between the two changes meaning.
    /// </summary>
    public enum TipoSituacaoDesenvolvimentoProdutoFiltroDto : ushort
    {
        Pendente = 0x0001,
        EmDesenvolvimento = 0x0002,
        Negado = 0x0004,
        Concluido = 0x0008,
        Cancelado = 0x0010,
        Submetido = 0x0020,
        Encerrado = 0x0040
    }

    public enum TipoSituacaoDesenvolvimentoProdutoDto : ushort
    {
        Nenhum = 0x0000,
        DesenvPrincipal = 0x0001,
        Pendente = 0x0002,
        EmDesenvolvimento = 0X0004,
        Negado = 0x0008,
        Concluido = 0x0010,
        Aprovado = 0x0020,
        Reprovado = 0x0040,
        Cancelado = 0x0080,
        Submetido = 0x0100,
        AprovadoRet = 0x0200,
        ReprovadoRet = 0x0400
    }

    /// <summary>
    /// This type shares its name with the one in the EnsaioProduto namespace but not its values:
    /// Concluido is 0x0004 here and 0x0002 there.
    /// </summary>
    public enum TipoSituacaoEnsaioProdutoDto : ushort
    {
        Nenhum = 0x0000,
        Pendente = 0x0001,
        EmDesenvolvimento = 0x0002,
        Concluido = 0x0004,
        Abortado = 0x0008,
        Aprovado = 0x0010,
        Reprovado = 0x0020,
        Producao = 0x0040,
        Submetido = 0x0080,
        Retrabalho = 0x0100,
        Qualidade = 0x0200
    }
}
