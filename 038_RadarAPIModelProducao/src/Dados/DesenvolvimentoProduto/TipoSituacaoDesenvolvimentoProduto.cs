namespace Radar.API.Model.Producao.Dados.DesenvolvimentoProduto
{
    // ATENÇÃO: Se adicionar um valor aqui, considerar se tem que adicionar mais algum em TipoSituacaoEnsaioProduto (Arquivo TipoSituacaoEnsaioProduto.cs).

    public enum TipoSituacaoDesenvolvimentoProduto : ushort
    {
        /// <summary>
        /// Single bits from 1 to 1024, so a set of situations fits a ushort through bitwise OR,
        /// with Nenhum as the empty set.
        /// </summary>
        Nenhum = 0,
        DesenvPrincipal = 1,
        Pendente = 2,
        EmDesenvolvimento = 4,
        Negado = 8,
        Concluido = 16,
        Aprovado = 32,
        Reprovado = 64,
        Cancelado = 128,
        Submetido = 256,
        AprovadoRet = 512,
        ReprovadoRet = 1024
    }
}
