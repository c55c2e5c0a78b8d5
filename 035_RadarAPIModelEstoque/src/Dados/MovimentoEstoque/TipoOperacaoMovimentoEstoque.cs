namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    /// <summary>
    /// Each member is one bit, e.g. Entrada | Saida = 2052. Entry operations occupy 1 to 256.
    /// </summary>
    [Flags]
    public enum TipoOperacaoMovimentoEstoque : ulong
    {
        AjusteDeEntrada = 1,
        AjustePositivoInventario = 2,
        Entrada = 4,
        EntradaDaProducao = 8,
        EntradaPorDesmonte = 16,
        EntradaPorReclassificacao = 32,
        EntradaPorTransferencia = 64,
        EstornoDeSaidaPorDevolucao = 128,
        RetornoReprocessoReparo = 256,

        AjusteDeSaida = 512,
        AjusteNegativoDeInventario = 1024,
        Saida = 2048,
        BaixaParaProducao = 4096,
        SaidaParaDesmonte = 8192,
        SaidaPorReclassificacao = 16384,
        SaidaPorTransferencia = 32768,
        EstornoDeEntradaPorDevolucao = 65536,
        RemessaParaReprocessoReparo = 131072,
        BaixaPorPerda = 262144,
        /// <summary>
        /// TipoOperacaoMovimentoEstoqueDto has no member with this value.
        /// </summary>
        AjusteAutomaticoInventario = 524288,
    }
}
