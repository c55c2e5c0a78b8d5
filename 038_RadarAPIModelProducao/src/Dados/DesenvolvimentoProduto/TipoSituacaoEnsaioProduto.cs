/*
 * Test situations for this namespace: Nenhum is 0, then powers of two up to 512. The member names
 * match the EnsaioProduto enum, but Concluido is 4 here and 2 there.
 */
namespace Radar.API.Model.Producao.Dados.DesenvolvimentoProduto
{
    public enum TipoSituacaoEnsaioProduto : ushort
    {
        Nenhum = 0,
        Pendente = 1,
        EmDesenvolvimento = 2,
        Concluido = 4,
        Abortado = 8,
        Aprovado = 16,
        Reprovado = 32,
        Producao = 64,
        Submetido = 128,
        Retrabalho = 256,
        Qualidade = 512
    }
}
