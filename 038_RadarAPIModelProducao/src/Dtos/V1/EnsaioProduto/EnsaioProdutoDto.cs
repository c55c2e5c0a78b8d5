/*
 * Test status and quality-evaluation codes as ushort bits. Status has no zero member, while
 * evaluation uses Nenhum = 0 as its default.
 */
namespace Radar.API.Model.Producao.Dtos.V1.EnsaioProduto
{
    public enum TipoSituacaoEnsaioProdutoDto : ushort
    {
        Pendente = 0x0001,
        Concluido = 0x0002,
        Abortado = 0x0004,
        EmDesenvolvimento = 0x0008,
        Aprovado = 0x0010,
        Submetido = 0x0020,
        Producao = 0x0040,
        Reprovado = 0x0080,
        Retrabalho = 0x0100,
        Qualidade = 0x0200
    }

    public enum TipoAvaliacaoQualidadeEnsaioProdutoDto : ushort
    {
        Nenhum = 0x0000,
        Pendente = 0x0001,
        Aprovado = 0x0002,
        AprovadoComRestricao = 0x0004,
        Reprovado = 0x0008
    }
}
