namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums
{
    /// <summary>
    /// Same bits as TipoOrigemMovimentoEstoque; the filter takes several as an array.
    /// </summary>
    public enum TipoOrigemMovimentoEstoqueDto : ushort
    {
        Compras = 1,
        Estoque = 2,
        Comercial = 4,
        Producao = 8,
        Custos = 16,
        NFCe = 32,
        ECF = 64,
        RequisicaoInterna = 128,
        AtendimentoDeRequisicoes = 256,
        GeradorLancamento = 512,
        Importacao = 1024
    }
}
