namespace Radar.API.Model.Producao.Dados.EnsaioProduto
{
    // ATENÇÃO: Se adicionar um valor aqui, considerar se tem que adicionar mais algum em TipoSituacaoDesenvolvimentoProduto (Arquivo TipoSituacaoDesenvolvimentoProduto.cs)!

    public enum TipoSituacaoEnsaioProduto : ushort
    {
        /// <summary>
        /// No member is 0, unlike the DesenvolvimentoProduto enum of the same name. Concluido is 2
        /// here and 4 there, so map by name.
        /// </summary>
        Pendente         = 1,
        Concluido        = 2,
        Abortado         = 4,
        EmDesenvolvimento = 8,
        Aprovado         = 16,
        Submetido        = 32,
        Producao         = 64,
        Reprovado        = 128,
        Retrabalho       = 256,
        Qualidade        = 512
    }
}
