/*
 * Stock operations as 64-bit flags. Each member is a distinct power of two, from 2^0 for
 * AjusteDeEntrada up to 2^39 for ProducaoNfe, so any set of operations fits in one value. For
 * example, EntradaCompra|SaidaVenda = 1048576|2097152 = 3145728. The first nine bits are
 * entry-type operations and the next group begins with exit-type ones.
 * TipoOperacaoMovimentoEstoqueDto repeats the members up to BaixaPorPerda with the same numbers.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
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

        /// <summary>
        /// 512 is the first exit-type bit in this group.
        /// </summary>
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
        /// From here on the members have no counterpart in TipoOperacaoMovimentoEstoqueDto.
        /// </summary>
        AjusteAutomaticoInventario = 524288,
        EntradaCompra = 1048576,
        SaidaVenda = 2097152,
        EntradaDevolucaoVenda = 4194304,
        SaidaDevolucaoCompra = 8388608,
        SaidaConsumo = 16777216,
        SaidaEmbalagem = 33554432,
        EstornoSaidaVenda = 67108864,
        EstornoEntradaDevolucaoVenda = 134217728,
        EstornoSaidaAjuste = 268435456,
        EstornoTransferenciaEstoqueEntrada = 536870912,
        EstornoTransferenciaEstoqueSaida = 1073741824,
        /// <summary>
        /// 2^31, the first value beyond a signed 32-bit int.
        /// </summary>
        EstornoInventarioEstoque = 2147483648,
        /// <summary>
        /// 2^32, the first value that needs more than 32 bits.
        /// </summary>
        EntradaNotaFiscalTerceiros = 4294967296,
        EstornoSaidaPorOperacaoDevolucao = 8589934592,
        EntradaPorOperacaoDevolucao = 17179869184,
        SaidaPorOperacaoDevolucao = 34359738368,
        EstornoSaidaConsumo = 68719476736,
        EstornoSaidaEmbalagem = 137438953472,
        EntradaProducao = 274877906944,
        ProducaoNfe = 549755813888,
    }
}
